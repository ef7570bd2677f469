/*
 * Response that carries an auth_token string in addition to the common fields.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class UserMobileToken : UserResponse
    {
        [JsonProperty("auth_token")]
        public string AuthToken { get; set; }
    }
}
