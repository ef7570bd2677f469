using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchesResultModel { public int DefaultDisplayedMatchIndex { get; set; } public List<Match>? Matches { get; set; } }
