/*
 * Fetches best-player data through two GETs to ApiSettings.ApiHost, one for categories and one for
 * the match. Each passes the API token to the inherited Get.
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
    public class PlayersService : BaseService, IPlayersService
    {
        private const string PLAYERS_BEST_CATEGORY = "players/best/category/";
        private const string PLAYERS_BEST_MATCH    = "players/best/match/";

        public PlayersService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<CategoryBestPlayer>> GetBestByCategory(CancellationToken cancellationToken)
        {
            // Both calls pass a fixed cacheTime of 3600 rather than the CACHE_NORMAL constant used
            // by the photo, sponsor and team services, so changing that constant leaves these two
            // calls unchanged.
            var data = await Get<List<CategoryBestPlayer>>(ApiSettings.ApiHost + PLAYERS_BEST_CATEGORY, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: 3600);
            return data;
        }

        public async Task<BestPlayers> GetBest(CancellationToken cancellationToken)
        {
            var players = await Get<BestPlayers>(ApiSettings.ApiHost + PLAYERS_BEST_MATCH, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: 3600);
            return players;
        }
    }
}
