namespace Norvarel.API.Models; public class StatsParameter { public string? Id { get; set; } public string? Title { get; set; } public string? Value { get; set; } }
