using Newtonsoft.Json; using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class NewsContent { public string? Id { get; set; } public string? Title { get; set; } public string? Text { get; set; } public DateTime PublicationDate { get; set; } [JsonProperty("image_link")] public string? ImageUrl { get; set; } public List<Tag>? Tags { get; set; } }
