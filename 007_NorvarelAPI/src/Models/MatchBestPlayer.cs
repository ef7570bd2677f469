namespace Norvarel.API.Models; public class MatchBestPlayer { public string? Parameter { get; set; } public TeamPlayer? Player { get; set; } }
