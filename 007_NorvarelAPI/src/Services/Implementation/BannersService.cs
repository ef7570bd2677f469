/*
 * Fetches the main-page banner list. It builds the URL from ApiSettings.Host and a relative path,
 * then hands it to the inherited Get along with the API token and a cache setting.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Newtonsoft.Json;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
	public class BannersService : BaseService, IBannersService
	{
	    /// <summary>
	    /// Relative path with no leading slash, because Host already ends with one.
	    /// </summary>
	    private const string MAIN_BANNERS_URL = "main/banners/";

	    public BannersService(IConnectionService connectionService
			, IApiCache apiCache) : base(connectionService, apiCache)
		{
		}

		public async Task<List<Banner>> GetMainBanners(CancellationToken cancellationToken)
		{
			return await Get<List<Banner>>(ApiSettings.Host + MAIN_BANNERS_URL,
                ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
        }
    }
}
