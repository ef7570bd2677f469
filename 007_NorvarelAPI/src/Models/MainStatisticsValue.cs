using System; using System.Collections.Generic; using System.Linq;
namespace Norvarel.API.Models; public class MainStatisticsValue { public int Id { get; set; } public string? Title { get; set; } public decimal Counter { get; set; } public int Type { get; set; } }
