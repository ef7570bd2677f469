using System.Collections.Generic;
namespace Norvarel.API.Models; public class MainStatistics { public MainStatisticsType? Type { get; set; } public string? Title { get; set; } public List<MainStatisticsValue>? Stat { get; set; } }
