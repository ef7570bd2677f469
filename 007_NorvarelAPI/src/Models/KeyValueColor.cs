/*
 * Color keys written as gray, blue or red; the aliases DRAW, NORVAREL and Opponent are 1, 2 and 3
 * and compare equal to Gray, Blue and Red.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum KeyValueColor
    {
        Unknown,

        [EnumMember(Value = "gray")]
        Gray,
        DRAW = Gray,

        [EnumMember(Value = "blue")]
        Blue,
        NORVAREL = Blue,

        [EnumMember(Value = "red")]
        Red,
        Opponent = Red
    }
}
