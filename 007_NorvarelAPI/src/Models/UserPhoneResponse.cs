/*
 * Response with a phone_confirmed int next to the common code and message.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class UserPhoneResponse : UserResponse
    {
        [JsonProperty("phone_confirmed")]
        public int PhoneConfirmed { get; set; }
    }
}
