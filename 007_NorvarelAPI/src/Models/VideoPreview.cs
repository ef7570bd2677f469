/*
 * Video list card with a badge, publication date, view state and share link; IsViewed is false
 * when absent.
 */
using Realms;
using System;

namespace Norvarel.API.Models
{
    public class VideoPreview
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public Badge Badge { get; set; }
        public DateTime PublicationDate { get; set; }
        public bool IsViewed { get; set; }
        public string ShareUrl { get; set; }
    }
}
