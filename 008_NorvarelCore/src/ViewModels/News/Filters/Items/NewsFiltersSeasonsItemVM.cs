/*
 * Keeps the list of season choices and the season currently chosen, selecting the first entry when
 * constructed. Changes to the selection notify bindings through SetProperty.
 */
using System.Collections.Generic;
using System.Linq;
using Norvarel.API.Models;
using Norvarel.Core.ViewModels.News.Filters.Models;

namespace Norvarel.Core.ViewModels.News.Filters.Items
{
    public class NewsFiltersSeasonsItemVM : NewsFiltersItemVM
    {
        public List<NewsFiltersSeason> Seasons { get; set; }

        private NewsFiltersSeason? _selectedValue;
        public NewsFiltersSeason? SelectedValue
        {
            get => _selectedValue;
            set => SetProperty(ref _selectedValue, value);
        }

        public NewsFiltersSeasonsItemVM(List<NewsFiltersSeason> seasons) : base(NewsFiltersItemType.Seasons)
        {
            Seasons = seasons;
            // An empty list leaves SelectedValue at its default, so the parent's SelectedSeason
            // title reads as null.
            SelectedValue = seasons.FirstOrDefault();
        }
    }
}
