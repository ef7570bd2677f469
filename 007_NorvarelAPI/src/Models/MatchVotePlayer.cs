namespace Norvarel.API.Models; public class MatchVotePlayer : MatchRosterPlayer { public string? Id { get; set; } }
