using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchVoteLine : MatchRosterLine { public new List<MatchVotePlayer>? Players { get; set; } }
