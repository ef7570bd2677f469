using System.Collections.Generic;
namespace Norvarel.API.Models; public class PhotoAlbumFilters { public List<PhotoAlbumFilter>? Categories { get; set; } }
