namespace Norvarel.API.Models; public class HistoryEventContent { public string? Text { get; set; } }
