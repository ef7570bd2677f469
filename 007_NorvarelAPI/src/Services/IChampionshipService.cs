using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Управление чемпионатом
    /// Сервис отображения списка чемпионатов, получения информации о том или ином чемпионате
    /// </summary> 
    public interface IChampionshipService
    {
        // Runs

        /// <summary>
        /// Gets the show games.
        /// </summary>
        /// <returns>The show games async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<ShowGames> GetShowGames(CancellationToken cancellationToken);
        /// <summary>
        /// Gets the playoff games.
        /// </summary>
        /// <returns>The playoff games async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipPlayOff>> GetPlayoffGames(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the games.
        /// </summary>
        /// <returns>The games async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<MatchesResultModel> GetGames(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the games.
        /// </summary>
        /// <returns>The games async.</returns>
        /// <param name="champId">Champ identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<Match>> GetGames(string champId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the filters.
        /// </summary>
        /// <returns>The filters async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipFilter>> GetFilters(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <returns>The table async.</returns>
        /// <param name="id">Identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipTableItem>> GetTable(string id, CancellationToken cancellationToken);

        // Championships

        /// <summary>
        /// Gets the championships.
        /// </summary>
        /// <returns>The championships async.</returns>
        Task<List<Championship>> GetChampionships(string type = null, CancellationToken cancellationToken = default);

        // Stats

        /// <summary>
        /// Gets the stats.
        /// </summary>
        /// <returns>The stats async.</returns>
        /// <param name="champId">Champ identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipStats>> GetStats(string champId, CancellationToken cancellationToken);

        // Games Stats

        /// <summary>
        /// Gets the games stats.
        /// </summary>
        /// <returns>The games stats async.</returns>
        /// <param name="champId">Champ identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipGameStats>> GetGamesStats(string champId, CancellationToken cancellationToken);

        // Playoff

        /// <summary>
        /// Gets the games series.
        /// </summary>
        /// <returns>The games series async.</returns>
        /// <param name="champId">Champ identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ChampionshipPlayOff>> GetGamesSeries(string champId, CancellationToken cancellationToken = default!);

        /// <summary>
        /// Gets the matches for game series item
        /// </summary>
        /// <returns>The matches for game series async</returns>
        /// <param name="champId">Championship identifier</param>
        /// <param name="homeTeamId">Home team identifier</param>
        /// <param name="guestsTeamId">Guests team identifier</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<Match>> GetGameSeriesMatches(string champId, string homeTeamId, string guestsTeamId, CancellationToken cancellationToken = default!);
    }
}
