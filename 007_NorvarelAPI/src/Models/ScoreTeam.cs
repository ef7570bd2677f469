using System.Collections.Generic;
namespace Norvarel.API.Models; public class ScoreTeam { public string? Goals { get; set; } public List<ScoreEvent>? Events { get; set; } public bool HighlightedTeam { get; set; } }
