/*
 * Builds best-player data for IPlayersService from scratch on each call, so callers never share
 * results. Neither method awaits anything, so both complete synchronously with no delay, unlike
 * the other fakes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
	public class PlayersFakeService : IPlayersService
	{
		/// <summary>
		/// The game carries only team names and abbreviations. Players is typed as
		/// List&lt;BestPlayer&gt; but filled with CategoryBestPlayer objects, which compiles only
		/// because CategoryBestPlayer derives from BestPlayer.
		/// </summary>
		public async Task<BestPlayers> GetBest(CancellationToken cancellationToken)
		{
			return new BestPlayers
			{
				Game = new Match
				{
					HomeTeam = new MatchTeam
					{
						Name = "СКА",
						Abbreviation = "СКА"
					},
					GuestsTeam = new MatchTeam
					{
						Name = "ЦСКА",
						Abbreviation = "ЦСКА"
					}
				},
				Players = new List<BestPlayer>
				{
					new CategoryBestPlayer
					{
						// Fields thin out down the list. Only the first entry sets CategoryType,
						// only the first two set CategoryData and SweaterUrl, and the last three
						// set just a name and photo, so consumers see default values there. No
						// entry sets Category.
						Name = "Андрей Кузнецов",
						PhotoUrl = "res:Images/NewDesign/Fakes/player1.png",
						CategoryData = "1337",
						CategoryType = BestPlayerCategoryType.Likes,
						SweaterUrl = "https://club.example"
					},
					new CategoryBestPlayer
					{
						Name = "Максим Попов",
						PhotoUrl = "res:Images/NewDesign/Fakes/player2.png",
						CategoryData = "500",
						SweaterUrl = "https://club.example"
					},
					new CategoryBestPlayer
					{
						Name = "Дмитрий Волков",
						PhotoUrl = "res:Images/NewDesign/Fakes/player3.png",
					},
					new CategoryBestPlayer
					{
						Name = "Роман Соколов",
						PhotoUrl = "res:Images/NewDesign/Fakes/player4.png"
					},
					new CategoryBestPlayer
					{
						Name = "Павел Лебедев",
						PhotoUrl = "res:Images/NewDesign/Fakes/player5.png"
					},
				}
			};
		}

		/// <summary>
		/// Each entry pairs a Category label with CategoryData held as a string; CategoryType is
		/// Goals for the first entry and Points for the other four.
		/// </summary>
		public async Task<List<CategoryBestPlayer>> GetBestByCategory(CancellationToken cancellationToken)
		{
			return new List<CategoryBestPlayer>
			{
				new CategoryBestPlayer
				{
					// Only the first and third entries carry a SweaterUrl; the other three leave
					// it unset.
					Name = "Андрей Кузнецов",
					PhotoUrl = "res:Images/NewDesign/Fakes/player1.png",
					Category = "Лучший снайпер",
					CategoryData = "5",
					CategoryType = BestPlayerCategoryType.Goals,
					SweaterUrl = "https://club.example"
				},
				new CategoryBestPlayer
				{
					Name = "Максим Попов",
					PhotoUrl = "res:Images/NewDesign/Fakes/player2.png",
					Category = "Лучший защитник",
					CategoryData = "5",
					CategoryType = BestPlayerCategoryType.Points,
				},
				new CategoryBestPlayer
				{
					Name = "Дмитрий Волков",
					PhotoUrl = "res:Images/NewDesign/Fakes/player3.png",
					Category = "Лучший нападающий",
					CategoryData = "50",
					CategoryType = BestPlayerCategoryType.Points,
					SweaterUrl = "https://club.example"
				},
				new CategoryBestPlayer
				{
					Name = "Роман Соколов",
					PhotoUrl = "res:Images/NewDesign/Fakes/player4.png",
					Category = "Лучший из лучших",
					CategoryData = "500",
					CategoryType = BestPlayerCategoryType.Points
				},
				new CategoryBestPlayer
				{
					Name = "Павел Лебедев",
					PhotoUrl = "res:Images/NewDesign/Fakes/player5.png",
					Category = "Бог",
					CategoryData = "100500",
					CategoryType = BestPlayerCategoryType.Points
				},
			};
		}
	}
}
