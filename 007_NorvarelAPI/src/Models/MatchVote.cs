using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchVote { public List<MatchVoteLine>? Lines { get; set; } public List<MatchVotePlayer>? Goalkeepers { get; set; } public List<TeamPlayer>? BestPlayers { get; set; } }
