namespace Norvarel.API.Models; public class ChampionshipFilter { public string? Id { get; set; } public string? Title { get; set; } }
