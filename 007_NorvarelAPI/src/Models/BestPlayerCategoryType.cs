/*
 * Best-player list categories, written to JSON as their EnumMember texts; Likes has no text, so it
 * is written by its name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BestPlayerCategoryType
    {
        Likes = 0,

        [EnumMember(Value = "best_player_points")]
        Points = 1,

        [EnumMember(Value = "best_player_goals")]
        Goals = 2
    }
}
