namespace Norvarel.API.Models; public class HistoryPeriod { public string? Id { get; set; } public string? Title { get; set; } }
