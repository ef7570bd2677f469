using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class PhotoAlbumPreview { public int Id { get; set; } public string? Title { get; set; } public Badge? Badge { get; set; } public string? ImageUrl { get; set; } public DateTime PublicationDate { get; set; } public bool IsViewed { get; set; } public string? ShareUrl { get; set; } }
