namespace Norvarel.API.Models; public class ShowGames { public ShowGamesType? Type { get; set; } }
