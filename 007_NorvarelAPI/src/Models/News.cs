using System;
namespace Norvarel.API.Models; public class News { public string? Id { get; set; } public string? ImageUrl { get; set; } public Badge? Badge { get; set; } public string? Title { get; set; } public DateTime PublicationDate { get; set; } public bool IsViewed { get; set; } public string? ShareUrl { get; set; } }
