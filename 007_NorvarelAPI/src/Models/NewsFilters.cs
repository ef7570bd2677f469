using System.Collections.Generic;
namespace Norvarel.API.Models; public class NewsFilters { public NewsFiltersDateInterval? DateInterval { get; set; } public List<NewsFiltersCategory>? Categories { get; set; } public List<NewsFiltersSeason>? Seasons { get; set; } }
