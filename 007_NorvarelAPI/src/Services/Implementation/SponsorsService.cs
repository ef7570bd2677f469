/*
 * Fetches the main sponsors list with one GET to ApiSettings.Host plus a relative path. It hands
 * the API token and the CACHE_NORMAL cache time to the inherited Get and returns the result
 * unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ConnectionBase.Services;

using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class SponsorsService : BaseService, ISponsorsService
    {
        private const string MAIN_SPONSORS_URL = @"main/sponsors/";

        public SponsorsService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<Sponsors>> GetMainSponsors(CancellationToken cancellationToken)
        {
            var sponsors = await Get<List<Sponsors>>(ApiSettings.Host + MAIN_SPONSORS_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return sponsors;
        }
    }
}
