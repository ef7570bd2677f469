/*
 * Navigation parameter for a video: VideoId carries the "id" deeplink property, and Date is stored
 * already formatted by FormatDateWithYear.
 */
using System;
using Norvarel.Core.Attributes;
using Norvarel.Core.Helpers;

namespace Norvarel.Core.Models.Bundles
{
    public class VideoViewerBundle
    {
        [DeeplinkProperty("id")]
        public string VideoId { get; }
        public string Title { get; }
        public string Date { get; }

        /// <summary>
        /// The properties are get-only, so this constructor leaves all three null for good.
        /// </summary>
        public VideoViewerBundle()
        {
        }

        public VideoViewerBundle(string videoId, string title, DateTime date)
        {
            VideoId = videoId;
            Title = title;
            Date = DateTimeHelper.FormatDateWithYear(date);
        }
    }
}
