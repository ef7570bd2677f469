using Newtonsoft.Json;
namespace Norvarel.API.Models; public class FeedbackUserInfo { [JsonProperty("name")] public string? Name { get; set; } [JsonProperty("phone")] public string? Phone { get; set; } [JsonProperty("email")] public string? Email { get; set; } [JsonProperty("comment")] public string? Comment { get; set; } }
