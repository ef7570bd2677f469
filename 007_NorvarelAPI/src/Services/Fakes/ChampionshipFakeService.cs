/*
 * Serves fixed championship data behind IChampionshipService so callers can run without a backend.
 * The constructor builds three matches, two filters and two standings tables once. The getters
 * hand back those same instances after a 500 ms Task.Delay, so any change a caller makes to a
 * returned list shows up in later calls. Match dates are read from the clock at construction,
 * which places one match at that moment, one after it and one before it. Table lookups are keyed
 * by the filter ids, so GetFilters gives the keys GetTable accepts. Several getters return null
 * after the delay, and GetPlayoffGames builds fresh objects on each call.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
    /// <summary>
    /// An instance holds all of its canned data for its whole lifetime and keeps no per-request
    /// state.
    /// </summary>
    public class ChampionshipFakeService : IChampionshipService
    {
        /// <summary>
        /// Holds the three canned matches plus the index of the one to show first; both GetGames
        /// overloads read from this one object.
        /// </summary>
        private MatchesResultModel _gamesResult;
        /// <summary>
        /// Filter entries whose Id values "1" and "2" also serve as the keys into _tables.
        /// </summary>
        private List<ChampionshipFilter> _filters;

        /// <summary>
        /// Fills every data field up front; no getter rebuilds them, so the data stays fixed for
        /// the life of this instance.
        /// </summary>
        public ChampionshipFakeService()
        {
            // DefaultDisplayedMatchIndex 1 refers to a position in the Matches list below, so
            // reordering or removing matches changes which match it selects.
            _gamesResult = new MatchesResultModel()
			{
				DefaultDisplayedMatchIndex = 1,
				Matches = new List<Match>
				{
					new Match()
					{
						// Date is read from DateTime.Now when the constructor runs, so this match
						// stays pinned to construction time; it is the one match paired with
						// Status Online.
						Id = "12321",
						Date = System.DateTime.Now,
						TournamentName = "РЕГУЛЯРНЫЙ ЧЕМПИОНАТ",
						StadiumName = "ВТБ ЛЕДОВЫЙ ДВОРЕЦ",
						Status = MatchStatus.Online,
						HomeTeam = new MatchTeam
						{
							Id = "123",
							Name = "СКА",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						GuestsTeam = new MatchTeam
						{
							Id = "124",
							Name = "Спартак",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						Score = new MatchScore
						{
							HomeTeam = new ScoreTeam
							{
								Goals = "3",
								Events = new List<ScoreEvent>()
								{
									new ScoreEvent()
									{
										// The goal event has an empty Title while the send-off
										// event carries one; Players is a list of object that
										// holds plain strings.
										Type = ScoreEventType.Goal,
										Title = "",
										Time = "11:58",
										Players = new List<object>()
										{
											"Иван Иванов", "Петров Пётр", "Сидоров Семён"
										}
									},
									new ScoreEvent()
									{
										Type = ScoreEventType.SendOff,
										Title = "Задержка клюшкой!",
										Time = "12:43",
										Players = new List<object>()
										{
											"Олег Смирнов"
										}
									}
								}
							},
							GuestsTeam = new ScoreTeam
							{
								Goals = "0"
							}
						},
						IsOurTeamHomeMatch = true

					},
					new Match()
					{
						Id = "12322",
						Date = System.DateTime.Now.AddDays(2).AddHours(3),
						TournamentName = "РЕГУЛЯРНЫЙ ЧЕМПИОНАТ",
						StadiumName = "ВТБ ЛЕДОВЫЙ ДВОРЕЦ",
						Status = MatchStatus.Before,
						HomeTeam = new MatchTeam
						{
							Id = "123",
							Name = "Название команды, которая играет дома",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						GuestsTeam = new MatchTeam
						{
							Id = "124",
							Name = "Название команды, которая играет в гостях",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						Score = new MatchScore
						{
							HomeTeam = new ScoreTeam
							{
								Goals = "3",
								Events = new List<ScoreEvent>()
								{
									new ScoreEvent()
									{
										// These are the same two score events as in the first
										// match. This match is dated two days and three hours
										// after construction, has Status Before, and is the only
										// match given a BuyTicketsUrl.
										Type = ScoreEventType.Goal,
										Title = "",
										Time = "11:58",
										Players = new List<object>()
										{
											"Иван Иванов", "Петров Пётр", "Сидоров Семён"
										}
									},
									new ScoreEvent()
									{
										Type = ScoreEventType.SendOff,
										Title = "Задержка клюшкой!",
										Time = "12:43",
										Players = new List<object>()
										{
											"Олег Смирнов"
										}
									}
								}
							},
							GuestsTeam = new ScoreTeam
							{
								Goals = "0"
							}
						},
						IsOurTeamHomeMatch = true,
						BuyTicketsUrl = "http://club.example",
					},
					new Match()
					{
						Id = "12323",
						Date = System.DateTime.Now.AddDays(-2),
						TournamentName = "РЕГУЛЯРНЫЙ ЧЕМПИОНАТ",
						StadiumName = "ВТБ ЛЕДОВЫЙ ДВОРЕЦ",
						Status = MatchStatus.After,
						HomeTeam = new MatchTeam
						{
							Id = "123",
							Name = "Название команды, которая играет дома",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						GuestsTeam = new MatchTeam
						{
							Id = "124",
							Name = "Название команды, которая играет в гостях",
							Abbreviation = "АБР",
							City = "Название родного города команды",
							Country = "Название родной страны команды",
							LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
						},
						Score = new MatchScore
						{
							HomeTeam = new ScoreTeam
							{
								Goals = "3",
								Events = new List<ScoreEvent>()
								{
									new ScoreEvent()
									{
										// The third match is dated two days before construction
										// and has Status After; its events again copy the first
										// match's.
										Type = ScoreEventType.Goal,
										Title = "",
										Time = "11:58",
										Players = new List<object>()
										{
											"Иван Иванов", "Петров Пётр", "Сидоров Семён"
										}
									},
									new ScoreEvent()
									{
										Type = ScoreEventType.SendOff,
										Title = "Задержка клюшкой!",
										Time = "12:43",
										Players = new List<object>()
										{
											"Олег Смирнов"
										}
									}
								}
							},
							GuestsTeam = new ScoreTeam
							{
								Goals = "0"
							}
						},
						IsOurTeamHomeMatch = true,
						
					},
				}
			};

			// Two filters; each Id needs a matching key in _tables, or GetTable throws when asked
			// for it.
			_filters = new List<ChampionshipFilter>
			{
				new ChampionshipFilter()
				{
					// Id is a string, so GetTable needs the exact text "1" as the key.
					Id = "1",
					Title = "Регулярный чемпионат"
				},
                new ChampionshipFilter()
                {
                    Id = "2",
                    Title = "Западный дивизион"
                }
            };

			// _tables has no initializer, so it stays null until this assignment; GetTable depends
			// on it being set here.
			_tables = new Dictionary<string, List<ChampionshipTableItem>>
			{
				["1"] = new List<ChampionshipTableItem>
				{
					new ChampionshipTableItem
					{
						// Position is set by hand and is not derived from Points. In table "1",
						// positions 1, 3 and 4 all have 81 points from 31 matches, while position
						// 2 has 61. HighlightedTeam is set on one row per table.
						Position = 1,
                        TeamName = "СКА",
                        MatchesCount = 31,
                        Points = 81,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png",
						HighlightedTeam = true
					},
					new ChampionshipTableItem
					{
						Position = 2,
						TeamName = "ЙОКЕРИТ",
						MatchesCount = 27,
						Points = 61,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
					},
					new ChampionshipTableItem
					{
						Position = 3,
						TeamName = "АК БАРС",
						MatchesCount = 31,
						Points = 81,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
					},
					new ChampionshipTableItem
					{
						Position = 4,
						TeamName = "Салават Юлаев",
						MatchesCount = 31,
						Points = 81,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
					},
				},
				["2"] = new List<ChampionshipTableItem>
				{
                    new ChampionshipTableItem
                    {
                        // Table "2" holds the same four team names in a new order. The highlighted
                        // row is now at position 2, and the fourth row has different counts (34
                        // matches, 63 points).
                        Position = 1,
                        TeamName = "ЙОКЕРИТ",
                        MatchesCount = 27,
                        Points = 61,
                        LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
                    },
                    new ChampionshipTableItem
                    {
						Position = 2,
                        TeamName = "СКА",
                        MatchesCount = 31,
                        Points = 81,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png",
						HighlightedTeam = true
					},
                    new ChampionshipTableItem
                    {
						Position = 3,
                        TeamName = "АК БАРС",
                        MatchesCount = 31,
                        Points = 81,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
					},
                    new ChampionshipTableItem
                    {
						Position = 4,
                        TeamName = "Салават Юлаев",
                        MatchesCount = 34,
                        Points = 63,
						LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
					},
                },
            };
        }

        /// <summary>
        /// Returns the shared model itself after the delay, so its Matches list is the same object
        /// that GetGames(champId) returns.
        /// </summary>
        public async Task<MatchesResultModel> GetGames(CancellationToken cancellationToken)
        {
			await Task.Delay(500);

            return _gamesResult;
        }


        /// <summary>
        /// champId is not read, so every id, including null, yields the same three-match list.
        /// </summary>
        public async Task<List<Match>> GetGames(string champId, CancellationToken cancellationToken)
        {
			await Task.Delay(500);

            return _gamesResult.Matches;
        }

        /// <summary>
        /// Returns the two-entry filter list; its Ids are the keys GetTable accepts.
        /// </summary>
        public async Task<List<ChampionshipFilter>> GetFilters(CancellationToken cancellationToken)
        {
			await Task.Delay(500);

            return _filters;
        }


        /// <summary>
        /// Standings keyed by filter id and filled in the constructor; any id not added there is
        /// absent.
        /// </summary>
        private Dictionary<string, List<ChampionshipTableItem>> _tables;


        /// <summary>
        /// Uses the dictionary indexer after the delay. "1" or "2" returns that shared table, any
        /// other id throws KeyNotFoundException, and a null id throws ArgumentNullException.
        /// </summary>
        public async Task<List<ChampionshipTableItem>> GetTable(string id, CancellationToken cancellationToken)
        {
            await Task.Delay(500);

            return _tables[id];
        }

		/// <summary>
		/// type is not read; after the delay the caller receives null instead of a list, so
		/// consumers must check for null.
		/// </summary>
		public async Task<List<Championship>> GetChampionships(string type = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			await Task.Delay(500);
			return null;
		}

		/// <summary>
		/// Yields null after the delay for every champId, and so does each of the next three
		/// getters.
		/// </summary>
		public async Task<List<ChampionshipStats>> GetStats(string champId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<List<ChampionshipGameStats>> GetGamesStats(string champId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<List<ChampionshipPlayOff>> GetGamesSeries(string champId, CancellationToken cancellationToken = default)
		{
			await Task.Delay(500);
			return null;
		}

        /// <summary>
        /// None of the three ids are read; the result is null after the delay.
        /// </summary>
        public async Task<List<Match>> GetGameSeriesMatches(string champId, string homeTeamId, string guestsTeamId,
            CancellationToken cancellationToken = default)
        {
            await Task.Delay(500);
            return null;
        }

		/// <summary>
		/// Unlike the other getters, this builds a new list on every call, so callers may change it
		/// freely. The list holds two play-offs, each with one stage that contains one series.
		/// </summary>
		public async Task<List<ChampionshipPlayOff>> GetPlayoffGames(CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return new List<ChampionshipPlayOff>
			{
				new ChampionshipPlayOff()
				{
					// Both play-offs share this title and stage title, so titles cannot tell them
					// apart.
					Title = "Test play-off",
					Stages = new List<ChampionshipSeriesStage>()
					{
						new ChampionshipSeriesStage()
						{
							Title = "Test stage",
							Series = new List<ChampionshipSeries>()
							{
								new ChampionshipSeries()
								{
									// The series reuses the first match's team ids and score
									// events; only the team names differ between the two
									// play-offs.
									HomeTeam = new MatchTeam
									{
										Id = "123",
										Name = "СКА",
										Abbreviation = "АБР",
										City = "Название родного города команды",
										Country = "Название родной страны команды",
										LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
									},
									GuestsTeam = new MatchTeam
									{
										Id = "124",
										Name = "Спартак",
										Abbreviation = "АБР",
										City = "Название родного города команды",
										Country = "Название родной страны команды",
										LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
									},
									Score = new MatchScore
									{
										HomeTeam = new ScoreTeam
										{
											Goals = "3",
											Events = new List<ScoreEvent>()
											{
												new ScoreEvent()
												{
													Type = ScoreEventType.Goal,
													Title = "",
													Time = "11:58",
													Players = new List<object>()
													{
														"Иван Иванов", "Петров Пётр", "Сидоров Семён"
													}
												},
												new ScoreEvent()
												{
													Type = ScoreEventType.SendOff,
													Title = "Задержка клюшкой!",
													Time = "12:43",
													Players = new List<object>()
													{
														"Олег Смирнов"
													}
												}
											}
										},
										GuestsTeam = new ScoreTeam
										{
											Goals = "0"
										}
									}
								}
							}
						}
					}
				},
				new ChampionshipPlayOff()
				{
					Title = "Test play-off",
					Stages = new List<ChampionshipSeriesStage>()
					{
						new ChampionshipSeriesStage()
						{
							Title = "Test stage",
							Series = new List<ChampionshipSeries>()
							{
								new ChampionshipSeries()
								{
									HomeTeam = new MatchTeam
									{
										Id = "123",
										Name = "Название команды, которая играет дома",
										Abbreviation = "АБР",
										City = "Название родного города команды",
										Country = "Название родной страны команды",
										LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
									},
									GuestsTeam = new MatchTeam
									{
										Id = "124",
										Name = "Название команды, которая играет в гостях",
										Abbreviation = "АБР",
										City = "Название родного города команды",
										Country = "Название родной страны команды",
										LogoUrl = "http://cdn.club.example/frontend/img/logo-ru.png"
									},
									Score = new MatchScore
									{
										HomeTeam = new ScoreTeam
										{
											Goals = "3",
											Events = new List<ScoreEvent>()
											{
												new ScoreEvent()
												{
													Type = ScoreEventType.Goal,
													Title = "",
													Time = "11:58",
													Players = new List<object>()
													{
														"Иван Иванов", "Петров Пётр", "Сидоров Семён"
													}
												},
												new ScoreEvent()
												{
													Type = ScoreEventType.SendOff,
													Title = "Задержка клюшкой!",
													Time = "12:43",
													Players = new List<object>()
													{
														"Олег Смирнов"
													}
												}
											}
										},
										GuestsTeam = new ScoreTeam
										{
											Goals = "0"
										}
									}
								}
							}
						}
					}
				},
			};
		}

		/// <summary>
		/// Returns null after the delay, so callers must handle a missing ShowGames.
		/// </summary>
		public async Task<ShowGames> GetShowGames(CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return null;
		}
    }
}
