/*
 * Game list selection written as regular or playoff; None's EnumMember has a null Value, so it
 * supplies no text of its own.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ShowGamesType
    {
        [EnumMember(Value = null)]
        None = 0,

        [EnumMember(Value = "regular")]
        Regular = 1,

        [EnumMember(Value = "playoff")]
        Playoff = 2
    }
}
