using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class PhotoAlbum { public string? Title { get; set; } public DateTime PublicationDate { get; set; } public List<Photo>? Photos { get; set; } }
