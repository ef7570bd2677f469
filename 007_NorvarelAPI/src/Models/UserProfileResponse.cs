/*
 * Profile update response; its Errors object holds one message string per field, such as
 * first_name or phone.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class UserProfileResponse : UserResponse
    {
        public AuthProfileErrors Errors { get; set; }
    }

    /// <summary>
    /// A property stays null when the JSON gives no error for that field.
    /// </summary>
    public class AuthProfileErrors
    {
        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }

        public string Email { get; set; }
        public string Agree { get; set; }
        public string Password { get; set; }
        public string Phone { get; set; }
    }
}
