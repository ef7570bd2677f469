/*
 * Score event kind; SendOff is read from and written as type_penalty, so its text differs from its
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScoreEventType
    {
        [EnumMember(Value = "type_goal")]
        Goal = 0,

        [EnumMember(Value = "type_penalty")]
        SendOff = 1
    }
}
