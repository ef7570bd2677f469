/*
 * Common base of user responses: a numeric code, error text and a message.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class UserResponse
    {
        public int Code { get; set; }
        public string Error { get; set; }
        public string Message { get; set; }
    }
}
