/*
 * Keeps the list of category choices and the category currently chosen, selecting the first entry
 * when constructed. Changes to the selection notify bindings through SetProperty.
 */
using System.Collections.Generic;
using System.Linq;
using Norvarel.API.Models;
using Norvarel.Core.ViewModels.News.Filters.Models;

namespace Norvarel.Core.ViewModels.News.Filters.Items
{
    public class NewsFiltersCategoriesItemVM : NewsFiltersItemVM
    {
        public List<NewsFiltersCategory> Categories { get; set; }

        private NewsFiltersCategory? _selectedValue;
        public NewsFiltersCategory? SelectedValue
        {
            get => _selectedValue;
            set => SetProperty(ref _selectedValue, value);
        }

        public NewsFiltersCategoriesItemVM(List<NewsFiltersCategory> categories) : base(NewsFiltersItemType.Categories)
        {
            Categories = categories;
            // An empty list leaves SelectedValue at its default, so the parent's SelectedCategory
            // title reads as null.
            SelectedValue = categories.FirstOrDefault();
        }
    }
}
