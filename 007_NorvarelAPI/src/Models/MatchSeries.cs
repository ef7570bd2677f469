using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchSeries { public string? TeamName { get; set; } public List<KeyValue>? Fields { get; set; } }
