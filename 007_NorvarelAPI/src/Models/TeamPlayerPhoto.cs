/*
 * A pair of photo links: a preview image and the full photo.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayerPhoto
    {
        public string PreviewPhotoUrl { get; set; }
        public string PhotoUrl { get; set; }
    }
}
