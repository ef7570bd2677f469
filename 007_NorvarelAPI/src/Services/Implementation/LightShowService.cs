using System.Collections.Generic;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class LightShowService : BaseService, ILightShowService
    {
        private const string LIGHTSHOW_EVENTS_URL = @"lightshow/events/";

        public LightShowService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        /// <summary>
        /// Not cached, so an event that has just started is seen at once.
        /// </summary>
        public async Task<List<LightShowEvent>> GetEvents()
            => await Get<List<LightShowEvent>>(ApiSettings.Host + LIGHTSHOW_EVENTS_URL, ApiSettings.ApiToken);
    }
}
