/*
 * Nested user details in a login response: the old phone, email and phone confirmation as ints,
 * and an auth token.
 */
using Newtonsoft.Json;

namespace Norvarel.API.Models
{
    public class UserUserAuthResponse
    {
        [JsonProperty("old_phone")]
        public string OldPhone { get; set; }

        [JsonProperty("email_confirmed")]
        public int EmailConfirmed { get; set; }

        [JsonProperty("phone_confirmed")]
        public int PhoneConfirmed { get; set; }

        [JsonProperty("auth_token")]
        public string AuthToken { get; set; }
    }
}
