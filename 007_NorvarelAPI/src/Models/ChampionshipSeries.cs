using System; using System.Collections.Generic; using System.Linq;
namespace Norvarel.API.Models; public class ChampionshipSeries { public string? ChampionshipId { get; set; } public MatchTeam? HomeTeam { get; set; } public MatchTeam? GuestsTeam { get; set; } public MatchScore? Score { get; set; } }
