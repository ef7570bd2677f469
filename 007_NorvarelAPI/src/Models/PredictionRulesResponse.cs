namespace Norvarel.API.Models; public class PredictionRulesResponse : UserResponse { public string? Rules { get; set; } }
