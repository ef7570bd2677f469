/*
 * Reads team and player data with GETs to ApiSettings.Host, each passing the API token and
 * CACHE_NORMAL to the inherited Get. Paths are assembled by string concatenation: team/ as the
 * base, then a player id, then a sub-path for the kind of data, and for list calls a query string.
 * Filter values go into the query only when non-empty, while count and champId are appended
 * unconditionally wherever a method takes them. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class TeamService : BaseService, ITeamService
    {
        private const string TEAM_URL                 = @"team/";
        private const string TEAN_FILTERS_URL         = @"team/filters/";
        /// <summary>
        /// Sub-paths start with a slash because the player id appended before them has none, so
        /// team/ plus 42 plus /info/ gives team/42/info/.
        /// </summary>
        private const string TEAM_INFO_SUB_URL        = @"/info/";
        private const string TEAM_BIOGRAPHY_SUB_URL   = @"/biography/";
        private const string TEAM_ACHIEVEMENT_SUB_URL = @"/achievements/";
        private const string TEAM_CHAMPIONSHIPS_SUB_URL = @"/championships/";
        private const string TEAM_STATISTICS_SUB_URL  = @"/statistics/";
        private const string TEAM_NEWS_SUB_URL        = @"/news/";
        private const string TEAM_PHOTO_SUB_URL       = @"/photos/";
        private const string TEAM_VIDEO_SUB_URL       = @"/videos/";

        public TeamService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<TeamPlayersGroup>> GetTeam(CancellationToken cancellationToken)
        {
            var team = await Get<List<TeamPlayersGroup>>(ApiSettings.Host + TEAM_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<TeamPlayersGroup>> GetTeamWithFilter(string champId, string rolesId, CancellationToken cancellationToken)
        {
            var listDate = TEAM_URL;

            // Records whether a query string has been started, so a second parameter is joined
            // with & rather than a second ?.
            bool or = false;
            if (!string.IsNullOrEmpty(champId))
            {
                listDate += $"?champId={champId}";
                or = true;
            }

            // With champId 3 and rolesId 5 the path becomes team/?champId=3&rolesId=5, and with
            // only rolesId 5 it becomes team/?rolesId=5. With neither it stays team/, the same
            // path GetTeam requests.
            if (!string.IsNullOrEmpty(rolesId))
            {
                listDate += (or) ? "&" : "?";
                listDate += $"rolesId={rolesId}";
            }

            var team = await Get<List<TeamPlayersGroup>>(ApiSettings.Host + listDate, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<TeamFilter> GetTeamFilter(CancellationToken cancellationToken)
        {
            var team = await Get<TeamFilter>(ApiSettings.Host + TEAN_FILTERS_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<TeamPlayerInformation>> GetPlayerInfo(string playerId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            // The player id is appended only when non-empty, and the info sub-path is added in the
            // Get call below.
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId;

            var team = await Get<List<TeamPlayerInformation>>(ApiSettings.Host + apiUrl + TEAM_INFO_SUB_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<TeamPlayerBiography> GetPlayerBiography(string playerId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId;

            var team = await Get<TeamPlayerBiography>(ApiSettings.Host + apiUrl + TEAM_BIOGRAPHY_SUB_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<TeamPlayerAchievements> GetPlayerAchievements(string playerId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId;

            var team = await Get<TeamPlayerAchievements>(ApiSettings.Host + apiUrl + TEAM_ACHIEVEMENT_SUB_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<News>> GetPlayerNews(int count, string playerId, string lastId=null, string categoryId=null, CancellationToken cancellationToken=default)
        {
            string additionalApiUrl = TEAM_URL;
            // Here the news sub-path is appended together with the id, so it is present only when
            // playerId is non-empty. The query always starts with count, which lets lastId and
            // categoryId join with &. For example, player 7 with count 10 and lastId 99 gives
            // team/7/news/?count=10&lastId=99.
            if (!String.IsNullOrEmpty(playerId)) additionalApiUrl += playerId + TEAM_NEWS_SUB_URL;

            additionalApiUrl += $"?count={count}";
            if (!string.IsNullOrEmpty(lastId)) additionalApiUrl += $"&lastId={lastId}";
            if (!string.IsNullOrEmpty(categoryId)) additionalApiUrl += $"&categoryId={categoryId}";

            var news = await Get<List<News>>(ApiSettings.Host + additionalApiUrl, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return news;
        }
        public async Task<List<TeamPlayerChampionship>> GetPlayerChampionships(string playerId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId;

            var team = await Get<List<TeamPlayerChampionship>>(ApiSettings.Host + apiUrl + TEAM_CHAMPIONSHIPS_SUB_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<List<TeamPlayerStatistics>>> GetPlayerStatistics(string playerId, string champId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            // As with news, the statistics sub-path comes only with a non-empty playerId. champId
            // is appended even when null or empty, and a null string interpolates as empty, giving
            // champId= with no value.
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId + TEAM_STATISTICS_SUB_URL;

            apiUrl += $"?champId={champId}";

            var team = await Get<List<List<TeamPlayerStatistics>>>(ApiSettings.Host + apiUrl, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<TeamPlayerPhoto>> GetPlayerPhotos(string playerId, CancellationToken cancellationToken)
        {
            string apiUrl = TEAM_URL;
            if (!String.IsNullOrEmpty(playerId)) apiUrl += playerId;
            
            var team = await Get<List<TeamPlayerPhoto>>(ApiSettings.Host + apiUrl + TEAM_PHOTO_SUB_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return team;
        }

        public async Task<List<VideoPreview>> GetPlayerVideos(int count, string playerId, string lastId, CancellationToken cancellationToken)
        {
            string additionalApiUrl = TEAM_URL;
            // Built the same way as GetPlayerNews but without categoryId, so player 7 with count
            // 20 and no lastId gives team/7/videos/?count=20.
            if (!String.IsNullOrEmpty(playerId)) additionalApiUrl += playerId + TEAM_VIDEO_SUB_URL;

            additionalApiUrl += $"?count={count}";
            if (!String.IsNullOrEmpty(lastId)) additionalApiUrl += $"&lastId={lastId}";

            var videos = await Get<List<VideoPreview>>(ApiSettings.Host + additionalApiUrl, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return videos;
        }
    }
}
