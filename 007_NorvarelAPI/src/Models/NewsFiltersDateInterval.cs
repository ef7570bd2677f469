using System;
namespace Norvarel.API.Models; public class NewsFiltersDateInterval { public DateTime From { get; set; } public DateTime To { get; set; } }
