/*
 * Reads championship data: upcoming and show games, playoff tables, standings filters and tables,
 * championship lists, statistics and game series. Each method builds a URL on ApiSettings.Host and
 * calls the base Get, which adds the API token and version and parses the JSON into the requested
 * model. Every method passes responseCaching false, so each call goes over the network, and
 * failures surface as the base class's exceptions.
 */
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class ChampionshipService(IConnectionService connectionService, IApiCache apiCache) : BaseService(connectionService, apiCache), IChampionshipService
    {
        private const string GAMES_COMING_URL = "championship/games/coming/";

        /// <summary>
        /// Templates with {0} are filled with the championship id through string.Format; for
        /// example, id 12 gives championship/12/games/.
        /// </summary>
        private const string GAMES_URL = "championship/{0}/games/";
        private const string FILTERS_URL = "championship/table/filters/";
        private const string TABLE_URL = "championship/table/";
        private const string CHAMPIONSHIPS_URL = "championship/";
        private const string STATS_URL = "championship/{0}/stats/";
        private const string GAMES_STATS_URL = "championship/{0}/stats/games/";
        private const string GAMES_SERIES_URL = "championship/{0}/gamesseries/";

        /// <summary>
        /// These two paths sit under main/ instead of championship/ but use the same host.
        /// </summary>
        private const string MAIN_SHOW_GAMES = "main/show-games/";
        private const string MAIN_PLAYOFF_TABLE = "main/playoff/";

        public async Task<ShowGames> GetShowGames(CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + MAIN_SHOW_GAMES;
            return await Get<ShowGames>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<ChampionshipPlayOff>> GetPlayoffGames(CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + MAIN_PLAYOFF_TABLE;
            return await Get<List<ChampionshipPlayOff>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<MatchesResultModel> GetGames(CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + GAMES_COMING_URL;
            return await Get<MatchesResultModel>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        /// <summary>
        /// Given a championship id, this overload returns that championship's games as a plain list
        /// instead of the upcoming-games model.
        /// </summary>
        public async Task<List<Match>> GetGames(string champId, CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + string.Format(GAMES_URL, champId);
            return await Get<List<Match>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<ChampionshipFilter>> GetFilters(CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + FILTERS_URL;
            return await Get<List<ChampionshipFilter>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<ChampionshipTableItem>> GetTable(string id, CancellationToken cancellationToken)
        {
            // The filter id becomes the first query parameter, so Get appends the token with &
            // instead of ?. An empty id still sends filterId= with no value.
            var url = ApiSettings.Host + TABLE_URL + "?filterId=" + id;
            return await Get<List<ChampionshipTableItem>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<Championship>> GetChampionships(string? type = null, CancellationToken cancellationToken = default)
        {
            var url = ApiSettings.Host + CHAMPIONSHIPS_URL;
            // Without a type the URL has no query string, and Get adds ?token=. With type X it
            // becomes championship/?type=X, and the token follows with &.
            if (!string.IsNullOrEmpty(type))
            {
                url += "?type=" + type;
            }

            return await Get<List<Championship>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<ChampionshipStats>> GetStats(string champId, CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + string.Format(STATS_URL, champId);
            return await Get<List<ChampionshipStats>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<ChampionshipGameStats>> GetGamesStats(string champId, CancellationToken cancellationToken)
        {
            var url = ApiSettings.Host + string.Format(GAMES_STATS_URL, champId);
            return await Get<List<ChampionshipGameStats>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        /// <summary>
        /// Returns every series in the championship. GetGameSeriesMatches calls the same path with
        /// team ids to get the matches of one pairing.
        /// </summary>
        public async Task<List<ChampionshipPlayOff>> GetGamesSeries(string champId, CancellationToken cancellationToken = default)
        {
            var url = ApiSettings.Host + string.Format(GAMES_SERIES_URL, champId);
            return await Get<List<ChampionshipPlayOff>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }

        public async Task<List<Match>> GetGameSeriesMatches(string champId, string homeTeamId, string guestsTeamId, CancellationToken cancellationToken = default)
        {
            var url = ApiSettings.Host + string.Format(GAMES_SERIES_URL, champId);
            // Narrows the series path to one pairing; both ids are inserted into the query string
            // exactly as given.
            url += $"?homeTeamId={homeTeamId}&guestsTeamId={guestsTeamId}";
            return await Get<List<Match>>(url, ApiSettings.ApiToken, cancellationToken: cancellationToken, responseCaching: false, cacheLifetimeSeconds: 3600);
        }
    }
}
