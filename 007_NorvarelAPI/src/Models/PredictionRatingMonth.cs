namespace Norvarel.API.Models; public class PredictionRatingMonth { public int Month { get; set; } public int Year { get; set; } public PredictionWinner? Winner { get; set; } }
