/*
 * Shared base for every filter row: a display title plus a type tag that each subclass passes to
 * this constructor.
 */
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.News.Filters.Models;

namespace Norvarel.Core.ViewModels.News.Filters.Items
{
    public abstract class NewsFiltersItemVM : MvxViewModel
    {
        public string? Title { get; set; }
        public NewsFiltersItemType Type { get; set; }

        public NewsFiltersItemVM(NewsFiltersItemType type)
        {
            Type = type;
        }
    }
}
