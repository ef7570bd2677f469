/*
 * Goal kinds numbered 0 to 4 and written as goal_type_ strings; a new kind needs both a number and
 * a text that no other member uses.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScoreGoalType
    {
        [EnumMember(Value = "goal_type_none")]
        None = 0,

        [EnumMember(Value = "goal_type_regular")]
        Regular = 1,

        [EnumMember(Value = "goal_type_minor")]
        Minor = 2,

        [EnumMember(Value = "goal_type_major")]
        Major = 3,

        [EnumMember(Value = "goal_type_bullit")]
        Bullit = 4
    }
}
