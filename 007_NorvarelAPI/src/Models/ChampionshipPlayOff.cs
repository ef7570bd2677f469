using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class ChampionshipPlayOff { public string? Title { get; set; } public List<ChampionshipSeriesStage>? Stages { get; set; } }
