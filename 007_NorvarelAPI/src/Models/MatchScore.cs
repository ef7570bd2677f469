namespace Norvarel.API.Models; public class MatchScore { public ScoreTeam? HomeTeam { get; set; } public ScoreTeam? GuestsTeam { get; set; } }
