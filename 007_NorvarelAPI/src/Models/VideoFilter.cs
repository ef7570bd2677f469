/*
 * Base filter entry, with an id and a title, for the video season and category lists.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class VideoFilter
    {
        public string Id { get; set; }
        public string Title { get; set; }
    }
}
