/*
 * Login result that adds the user id, hash, token, email, login and nested User details to the
 * common code, error and message.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class UserAuthResponse : UserResponse
    {
        [JsonProperty("user_id")]
        public int UserId { get; set; }

        [JsonProperty("hash")]
        public string Hash { get; set; }

        [JsonProperty("user_token")]
        public string UserToken { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        public UserUserAuthResponse User { get; set; }
    }
}
