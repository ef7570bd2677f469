using System; using System.Collections.Generic; using System.Linq;
namespace Norvarel.API.Models; public class ChampionshipGameStats { public DateTime Date { get; set; } public MatchScore? Score { get; set; } public bool IsOurTeamHomeMatch { get; set; } public MatchTeam? OpposingTeam { get; set; } }
