/*
 * Tournament kind from type_regular or type_playoff; Unknown (0) has no text and is written by its
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TournamentType
    {
        Unknown = 0,

        [EnumMember(Value = "type_regular")]
        Regular = 1,

        [EnumMember(Value = "type_playoff")]
        PlayOff = 2
    }
}
