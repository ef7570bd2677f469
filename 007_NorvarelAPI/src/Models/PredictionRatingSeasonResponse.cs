using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionRatingSeasonResponse : UserResponse { public List<PredictionRatingSeason>? List { get; set; } public PredictionRatingSeason? User { get; set; } }
