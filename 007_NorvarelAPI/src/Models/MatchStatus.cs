/*
 * Match phase read from the game_status_before, game_status_online or game_status_after strings;
 * the many aliases only add names for the four values 0 to 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MatchStatus
    {
        /// <summary>
        /// Unknown, Empty and Canceled are one value, 0, so a canceled match cannot be told apart
        /// from an unknown status once it is stored.
        /// </summary>
        Unknown = 0,
        Empty = Unknown,
        Canceled = Unknown,

        [EnumMember(Value = "game_status_before")]
        Before = 1,
        Upcoming = Before,
        Preview = Before,
        Scheduled = Before,
        NotStarted = Before,
        Soon = Before,

        [EnumMember(Value = "game_status_online")]
        Online = 2,
        Current = Online,
        Live = Online,
        IsCurrent = Online,
        Now = Online,
        Started = Online,

        [EnumMember(Value = "game_status_after")]
        After = 3,
        Completed = After,
        Finished = After
    }
}
