namespace Norvarel.API.Models; public class Photo { public string? PreviewPhotoUrl { get; set; } public string? PhotoUrl { get; set; } }
