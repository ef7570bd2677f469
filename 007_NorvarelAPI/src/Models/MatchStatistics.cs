using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchStatistics { public string? Id { get; set; } public string? CategoryName { get; set; } public List<MatchStatisticsParameter>? Parameters { get; set; } }
