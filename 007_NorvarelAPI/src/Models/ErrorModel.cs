using Newtonsoft.Json;
namespace Norvarel.API.Models; public class ErrorModel { public string? Message { get; set; } [JsonProperty("error_message")] public string? ErrorMessage { get; set; } }
