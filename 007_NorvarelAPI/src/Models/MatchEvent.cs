namespace Norvarel.API.Models; public class MatchEvent { public string? Id { get; set; } public string? Title { get; set; } public string? Time { get; set; } }
