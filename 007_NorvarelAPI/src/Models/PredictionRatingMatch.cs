namespace Norvarel.API.Models; public class PredictionRatingMatch : Match { public PredictionWinner? Winner { get; set; } }
