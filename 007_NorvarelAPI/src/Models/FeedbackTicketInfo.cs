using Newtonsoft.Json;
namespace Norvarel.API.Models; public class FeedbackTicketInfo { [JsonProperty("orderNumber")] public string? OrderNumber { get; set; } [JsonProperty("sector")] public string? Sector { get; set; } [JsonProperty("row")] public string? Row { get; set; } [JsonProperty("seat")] public string? Seat { get; set; } }
