using Newtonsoft.Json;
using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionPlayer : TeamPlayer { [JsonProperty("roleType")] public PlayerRole Role { get; set; } public bool Voted { get; set; } [JsonProperty("fantasy_points")] public int FantasyPoints { get; set; } public List<PredictionPlayerStatistic>? Stat { get; set; } }
