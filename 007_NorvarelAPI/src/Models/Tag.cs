namespace Norvarel.API.Models; public class Tag { public string? Title { get; set; } public string? Deeplink { get; set; } public string? Weblink { get; set; } }
