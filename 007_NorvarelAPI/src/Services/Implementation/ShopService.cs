/*
 * Fetches suggested shop products as one cached GET under ApiSettings.Host.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class ShopService : BaseService, IShopService
    {
        private const string SHOP_SUGGESTIONS_URL = @"shop/suggestions/";

        public ShopService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        /// <summary>
        /// The List that Get produces is handed back typed as IEnumerable.
        /// </summary>
        public async Task<IEnumerable<ShopProduct>> GetSuggestions(CancellationToken cancellationToken)
            => await Get<List<ShopProduct>>(ApiSettings.Host + SHOP_SUGGESTIONS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);
    }
}
