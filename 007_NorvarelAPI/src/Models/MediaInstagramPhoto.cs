namespace Norvarel.API.Models; public class MediaInstagramPhoto { public string? PreviewPhotoUrl { get; set; } public string? PhotoUrl { get; set; } }
