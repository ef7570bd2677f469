namespace Norvarel.API.Models; public class NewsFiltersSeason { public string? Id { get; set; } public string? Title { get; set; } }
