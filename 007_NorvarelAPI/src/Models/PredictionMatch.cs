/*
 * Extends Match with one user's prediction: nullable guessed goals for each side, prediction
 * status, start time, chosen ending type, points earned, fantasy players and ending-type
 * percentages.
 */
using Newtonsoft.Json; using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class PredictionMatch : Match { public int? UserTeamA { get; set; } public int? UserTeamB { get; set; } public PredictionStatus PredictionStatus { get; set; } public DateTime PredictionStart { get; set; } public string? UserEndingType { get; set; } public PredictionMatchPoints? Points { get; set; } [JsonProperty("fantasy_hockey")] public List<PredictionPlayer>? FantasyHockeyPlayers { get; set; } public List<EndingTypePercent>? EndingTypePercents { get; set; } }
/// <summary>
/// Points split by prediction part; its "fantasy_hockey" JSON key holds an int here, while
/// PredictionMatch maps that same key to a player list.
/// </summary>
public class PredictionMatchPoints { public int Score { get; set; } [JsonProperty("ending_type")] public int EndingType { get; set; } [JsonProperty("fantasy_hockey")] public int FantasyHockey { get; set; } }
public class EndingTypePercent { public string? EndingType { get; set; } public float Percent { get; set; } }
