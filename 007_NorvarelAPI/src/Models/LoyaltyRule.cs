namespace Norvarel.API.Models; public class LoyaltyRule { public string? Title { get; set; } public string? Image { get; set; } public string? Text { get; set; } }
