namespace Norvarel.API.Models; public class BroadcastPreview : VideoPreview { public MatchStatus MatchStatus { get; set; } }
