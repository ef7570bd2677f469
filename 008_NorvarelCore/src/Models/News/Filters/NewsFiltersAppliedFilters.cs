/*
 * Plain holder for the chosen news filters: an optional date range whose ends may each be null,
 * plus the selected category and season.
 */
using System;
using Norvarel.API.Models;

namespace Norvarel.Core.Models.News.Filters
{
    public class NewsFiltersAppliedFilters
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public NewsFiltersCategory SelectedCategory { get; set; }
        public NewsFiltersSeason SelectedSeason { get; set; }
    }
}
