namespace Norvarel.API.Models; public class BroadcastsFilter { public string? Id { get; set; } public string? Title { get; set; } }
