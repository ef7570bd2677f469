using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionRatingGameResponse : UserResponse { public List<PredictionRatingMatch>? Matches { get; set; } }
