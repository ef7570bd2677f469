/*
 * Fetches the main-page video previews with a GET through BaseService, using ApiSettings.Host
 * rather than ApiHost as the base address.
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
    /// <summary>
    /// Derives from BaseService rather than NorvarelPassService, so it sends neither JsonOutputPair
    /// nor UserTokenPair.
    /// </summary>
    public class VideosService : BaseService, IVideosService
    {
        private const string MAIN_VIDEOS_URL = "media/videos/main/";

        public VideosService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        {
        }

        public async Task<List<VideoPreview>> GetMainVideos(CancellationToken cancellationToken)
        {
            // The address is ApiSettings.Host plus "media/videos/main/"; the token and the values
            // true, 900 and "2.5" are passed to Get unchanged on every call.
            return await this.Get<List<VideoPreview>>(ApiSettings.Host + MAIN_VIDEOS_URL,
                                              ApiSettings.ApiToken, null, cancellationToken, true, 900, "2.5");
        }
    }
}
