/*
 * Contact kind written as type_phone or type_email; PhoneNumer is the same value, 1, as Phone, and
 * Unknown is written by its name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ContactType
    {
        Unknown = 0,

        [EnumMember(Value = "type_phone")]
        Phone = 1,
        PhoneNumer = Phone,

        [EnumMember(Value = "type_email")]
        Email = 2
    }
}
