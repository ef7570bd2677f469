namespace Norvarel.API.Models; public class PhotoAlbumFilter { public string? Id { get; set; } public string? Title { get; set; } }
