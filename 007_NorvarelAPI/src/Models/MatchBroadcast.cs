using System;
namespace Norvarel.API.Models; public class MatchBroadcast { public string? Title { get; set; } public DateTime DateTime { get; set; } public string? IconUrl { get; set; } }
