/*
 * JSON shape of a whole sticker pack for Newtonsoft.Json, with snake_case keys for the store
 * links, pack metadata, tray image, animated flag and sticker list.
 */
using System;
using Newtonsoft.Json;
using Norvarel.API.Models;

namespace Norvarel.Core.Models
{
    public class WAStickers
    {
        [JsonProperty("ios_app_store_link")]
        public String iOSAppStoreLink { get; set; }

        [JsonProperty("android_play_store_link")]
        public String AndroidPlayStoreLink { get; set; }

        [JsonProperty("identifier")]
        public String Identifier { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

        [JsonProperty("publisher")]
        public String Publisher { get; set; }

        [JsonProperty("tray_image")]
        public String TrayImage { get; set; }

        /// <summary>
        /// When ImageDataVersion is null, the key is left out of the output instead of being
        /// written as null.
        /// </summary>
        [JsonProperty("image_data_version", NullValueHandling = NullValueHandling.Ignore)]
        public String ImageDataVersion { get; set; }

        [JsonProperty("animated_sticker_pack")]
        public Boolean Animated { get; set; }

        [JsonProperty("stickers")]
        public WASticker[] Stickers { get; set; }

        /// <summary>
        /// Excluded from JSON, so it exists only on the in-memory object.
        /// </summary>
        [JsonIgnore]
        public Int32 Index { get; set; }
    }
}
