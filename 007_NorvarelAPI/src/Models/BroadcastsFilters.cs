using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class BroadcastsFilters { public List<BroadcastsYearsFilter>? Years { get; set; } public List<BroadcastsMonthFilter>? Months { get; set; } }
