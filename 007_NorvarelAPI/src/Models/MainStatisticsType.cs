/*
 * Statistics mode written as regular or playoff; None is written as the four-letter string null,
 * not as a JSON null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MainStatisticsType
    {
        [EnumMember(Value = "null")]
        None = 0,

        [EnumMember(Value = "regular")]
        Regular = 1,

        [EnumMember(Value = "playoff")]
        PlayOff = 2
    }
}
