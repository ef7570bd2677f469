using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchRoster { public List<MatchRosterLine>? Lines { get; set; } public List<MatchRosterPlayer>? Goalkeepers { get; set; } }
