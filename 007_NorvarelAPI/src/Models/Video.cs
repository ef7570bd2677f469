/*
 * One video item; PublicationDate is not nullable, so a missing date stays DateTime.MinValue.
 */
using Norvarel.API.Services.ApiCache;
using System;

namespace Norvarel.API.Models
{
    public class Video
    {
        public string? Title { get; set; }
        public DateTime PublicationDate { get; set; }
        public string? PreviewPhotoUrl { get; set; }
        public string? VideoUrl { get; set; }
    }
}
