/*
 * Player position from amplua_ strings; Striker is an alias of Attacker (0), so Defender and
 * Goalkeeper follow as 1 and 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PlayerRole
    {
        [EnumMember(Value = "amplua_attacker")]
        Attacker,
        Striker = Attacker,

        [EnumMember(Value = "amplua_defender")]
        Defender,

        [EnumMember(Value = "amplua_goalkeeper")]
        Goalkeeper
    }
}
