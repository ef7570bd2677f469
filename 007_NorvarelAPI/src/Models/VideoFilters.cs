/*
 * Both video filter lists, seasons and categories, each built on VideoFilter.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class VideoFilters
    {
        public List<VideoSeasonFilter> Seasons { get; set; }
        public List<VideoCategoryFilter> Categories { get; set; }
    }
}
