/*
 * JSON shape of a single sticker: its image data string and its emoji list, under snake_case keys.
 */
using System;
using Newtonsoft.Json;
using Norvarel.API.Models;

namespace Norvarel.Core.Models
{
    public class WASticker
    {
        [JsonProperty("image_data")]
        public String ImageData { get; set; }

        [JsonProperty("emojis")]
        public String[] Emojis { get; set; }
    }
}
