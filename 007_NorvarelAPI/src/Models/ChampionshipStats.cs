using System.Collections.Generic;
namespace Norvarel.API.Models; public class ChampionshipStats { public string? Id { get; set; } public string? CategoryName { get; set; } public List<StatsParameter>? Parameters { get; set; } }
