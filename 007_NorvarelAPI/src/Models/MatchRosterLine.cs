using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchRosterLine { public string? Title { get; set; } public List<MatchRosterPlayer>? Players { get; set; } }
