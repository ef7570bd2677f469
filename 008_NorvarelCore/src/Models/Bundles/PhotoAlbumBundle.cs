/*
 * Navigation parameter for a photo album, whose Id is marked as the "id" deeplink property.
 */
using System;
using Norvarel.Core.Attributes;
using Norvarel.Core.Helpers;

namespace Norvarel.Core.Models.Bundles
{
    public class PhotoAlbumBundle
    {
        [DeeplinkProperty("id")]
        public string Id { get; set; }
        public string Title { get; set; }
        public string Date { get; set; }

        /// <summary>
        /// Leaves every property null, to be filled later through the setters.
        /// </summary>
        public PhotoAlbumBundle()
        {
        }

        public PhotoAlbumBundle(string id, string title, DateTime date)
        {
            Id = id;
            Title = title;
            // Stored already formatted, so the text reflects SettingsCulture as it was at
            // construction time.
            Date = DateTimeHelper.FormatDateWithYear(date);
        }
    }
}
