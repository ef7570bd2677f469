using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionRatingMonthResponse : UserResponse { public List<PredictionRatingMonth>? Months { get; set; } }
