using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionHistoryResponse : UserResponse { public int DefaultDisplayedMatchIndex { get; set; } public List<PredictionMatch>? Matches { get; set; } }
