/*
 * Serves hard-coded team, filter and player profile data through ITeamService. Every method waits
 * 500 ms before returning, and each call builds new objects. Methods that take ids, counts or
 * filters do not use them and return the same data for any input; the news, championship,
 * statistics, photo and video methods return empty lists.
 */
namespace Norvarel.API.Services.Fakes
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	using Norvarel.API.Models;

	public class TeamFakeService : ITeamService
	{
		/// <summary>
		/// Builds a new list of three groups with three players each on every call; the second and
		/// third groups share the same name and the same players.
		/// </summary>
		public async Task<List<TeamPlayersGroup>> GetTeam(CancellationToken cancellationToken)
		{
			// The token is not passed to Task.Delay, so cancelling does not end the wait early.
			await Task.Delay(500);

			return new List<TeamPlayersGroup>
			{
				new TeamPlayersGroup
				{
					// All players in the first group carry the goalkeeper role name.
					GroupName = "Вратари",
					Players = new List<TeamPlayer>
					{
						new TeamPlayer
						{
							// Ids and ages are strings while Number is an integer; every player
							// uses the same photo URL.
							Id = "1",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "20",
							Number = 7,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						}
					}
				},
				new TeamPlayersGroup
				{
					GroupName = "Защитники",
					Players = new List<TeamPlayer>
					{
						new TeamPlayer
						{
							// The second group repeats the first group's player entries field for
							// field, role name included.
							Id = "1",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "20",
							Number = 7,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						}
					}
				},
				new TeamPlayersGroup
				{
					GroupName = "Защитники",
					Players = new List<TeamPlayer>
					{
						new TeamPlayer
						{
							// The third group repeats the second group's name and the same three
							// players again.
							Id = "1",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "20",
							Number = 7,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						},
						new TeamPlayer
						{
							Id = "2",
							PhotoUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
							Name = "Игрок Игроков",
							Age = "25",
							Number = 50,
							RoleName = "Вратарь"
						}
					}
				}
			};
		}

		/// <summary>
		/// Returns six championship seasons, newest first, with ids "1" to "6", and three roles
		/// with ids "1" to "3".
		/// </summary>
		public async Task<TeamFilter> GetTeamFilter(CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return new TeamFilter
			{
				Championships = new List<ChampionshipFilter>
				{
					new ChampionshipFilter
					{
						// Season ids grow as the seasons get older, so id "1" belongs to the
						// 2017/2018 title and id "6" to 2012/2013.
						Title = "2017/2018",
						Id = "1"
					},
					new ChampionshipFilter
					{
						Title = "2016/2017",
						Id = "2"
					},
					new ChampionshipFilter
					{
						Title = "2015/2016",
						Id = "3"
					},
					new ChampionshipFilter
					{
						Title = "2014/2015",
						Id = "4"
					},
					new ChampionshipFilter
					{
						Title = "2013/2014",
						Id = "5"
					},
					new ChampionshipFilter
					{
						Title = "2012/2013",
						Id = "6"
					}
				},
				Roles = new List<RoleFilter>
				{
					new RoleFilter
					{
						// Role ids run goalkeeper "1", defender "2", forward "3".
						Title = "Вратарь",
						Id = "1"
					},
					new RoleFilter
					{
						Title = "Защитник",
						Id = "2"
					},
					new RoleFilter
					{
						Title = "Нападающий",
						Id = "3"
					}
				}
			};
		}

		/// <summary>
		/// Does not use champId or rolesId and hands off to GetTeam, so filtered and unfiltered
		/// results are identical, delay included.
		/// </summary>
		public Task<List<TeamPlayersGroup>> GetTeamWithFilter(string champId, string rolesId,CancellationToken cancellationToken)
		{
			return GetTeam(cancellationToken);
		}

		/// <summary>
		/// Returns five key and value rows of display text for any playerId; the values are
		/// preformatted strings, not numbers.
		/// </summary>
		public async Task<List<TeamPlayerInformation>> GetPlayerInfo(string playerId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return new List<TeamPlayerInformation>
			{
				new TeamPlayerInformation
				{
					// Keys are display labels, and each value already carries its units or
					// formatting.
					Key = "Возраст",
					Value = "21 год (30.12.1995)"
				},
				new TeamPlayerInformation
				{
					Key = "Рост",
					Value = "188 см"
				},
				new TeamPlayerInformation
				{
					Key = "Вес",
					Value = "80 кг"
				},
				new TeamPlayerInformation
				{
					Key = "Воспитанник",
					Value = "Серебрянные Львы"
				},
				new TeamPlayerInformation
				{
					Key = "Сезон в НОРД",
					Value = "2"
				}
			};
		}

		/// <summary>
		/// Returns one fixed biography for any playerId; its paragraphs are separated by two
		/// newline characters.
		/// </summary>
		public async Task<TeamPlayerBiography> GetPlayerBiography(string playerId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return new TeamPlayerBiography
			{
				Text = "Игорь Шестеркин - воспитанник московских «Крыльев Советов». Начал профессиональную карьеру в молодежной команде московского «Спартака», выбравшем его на Драфте КХЛ, в сезоне 2012-2013, с которым стал серебряным призером МХЛ. В следующем сезоне команда стала чемпионом Лиги и выиграла Кубок Харламова, вратарь также провел 9 матчей в КХЛ. Сезон 2014-2015 начал в Петербурге, выступая в системе НОРД. В 2017 году стал чемпионом России и обладателем Кубка Гагарина.\n\nНа международном уровне выступал за сборную России до 18 лет на юниорском чемпионате мира и на Мемориале Глинки, а также за молодежную сборную на Суперсерии, в 2014 году стал ее победителем. На молодежном чемпионате мира в 2015 году стал серебряным призером. В 2016 в составе основной национальной команды завоевал бронзовые медали чемпионата мира. "
			};
		}

		/// <summary>
		/// Returns three club achievements with icons and five other achievements that carry only a
		/// year and a title.
		/// </summary>
		public async Task<TeamPlayerAchievements> GetPlayerAchievements(string playerId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return new TeamPlayerAchievements
			{
				ClubAchievements = new List<TeamPlayerAchievement>
				{
					new TeamPlayerAchievement
					{
						// Club entries share one icon URL, and their years are strings.
						IconUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
						Year = "2017",
						Title = "Кубок Гагарина"
					},
					new TeamPlayerAchievement
					{
						IconUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
						Year = "2017",
						Title = "Бронзовый призер Олимпийских игр"
					},
					new TeamPlayerAchievement
					{
						IconUrl = "https://image4.buyincoins.com/bicv2/product/s4/1499831377_8902.jpg",
						Year = "2016",
						Title = "Бронзовый призер Олимпийских игр"
					}
				},
				OtherAchievements = new List<TeamPlayerAchievement>
				{
					new TeamPlayerAchievement
					{
						// These entries set no IconUrl, so consumers receive a null icon for them.
						Year = "2017",
						Title = "Обладатель «Золотого шлема»"
					},
					new TeamPlayerAchievement
					{
						Year = "2016",
						Title = "Обладатель «Золотого шлема»"
					},
					new TeamPlayerAchievement
					{
						Year = "2016",
						Title = "Серебряный призер молодежного чемпионата мира"
					},
					new TeamPlayerAchievement
					{
						Year = "2015",
						Title = "Серебряный призер молодежного чемпионата мира"
					},
					new TeamPlayerAchievement
					{
						Year = "2014",
						Title = "Серебряный призер молодежного чемпионата мира"
					}
				}
			};
		}

		/// <summary>
		/// Returns an empty list whatever count, lastId or categoryId is given, so paging through
		/// player news yields no items.
		/// </summary>
		public async Task<List<News>> GetPlayerNews(int count, string playerId, string lastId, string categoryId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return new List<News>();
		}

		/// <summary>
		/// Returns an empty championship list for any playerId.
		/// </summary>
		public async Task<List<TeamPlayerChampionship>> GetPlayerChampionships(string playerId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return new List<TeamPlayerChampionship>();
		}

		/// <summary>
		/// The outer list is empty, so there are no inner statistics lists at all.
		/// </summary>
		public async Task<List<List<TeamPlayerStatistics>>> GetPlayerStatistics(string playerId, string champId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return new List<List<TeamPlayerStatistics>>();
		}

		/// <summary>
		/// Returns an empty photo list for any playerId.
		/// </summary>
		public async Task<List<TeamPlayerPhoto>> GetPlayerPhotos(string playerId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return new List<TeamPlayerPhoto>();
		}

		/// <summary>
		/// count and lastId have no effect; the result is always an empty list.
		/// </summary>
		public async Task<List<VideoPreview>> GetPlayerVideos(int count, string playerId, string lastId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return new List<VideoPreview>();
		}
	}
}
