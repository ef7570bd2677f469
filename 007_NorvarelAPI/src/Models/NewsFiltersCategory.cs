namespace Norvarel.API.Models; public class NewsFiltersCategory { public string? Id { get; set; } public string? Title { get; set; } }
