using System.Collections.Generic;
namespace Norvarel.API.Models; public class MatchLeaders { public string? TeamName { get; set; } public List<KeyValue>? Players { get; set; } }
