using System; using System.Collections.Generic; using System.Linq;
namespace Norvarel.API.Models; public class ChampionshipSeriesStage { public string? Title { get; set; } public List<ChampionshipSeries>? Series { get; set; } }
