/*
 * Fetches the contacts info and the shop list, each as a cached GET of a fixed path under
 * ApiSettings.Host with ApiSettings.ApiToken and CACHE_NORMAL.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class ContactsService : BaseService, IContactsService
    {
        private const string CONTACTS_URL       = @"contacts/";
        private const string CONTACTS_SHOPS_URL = @"contacts/shops/";

        public ContactsService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<ContactsInfo> GetInfo(CancellationToken cancellationToken)
            => await Get<ContactsInfo>(ApiSettings.Host + CONTACTS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        /// <summary>
        /// Neither method adds parameters, so each always requests one fixed url and returns
        /// whatever Get deserializes from it.
        /// </summary>
        public async Task<List<ContactsShop>> GetShops(CancellationToken cancellationToken)
            => await Get<List<ContactsShop>>(ApiSettings.Host + CONTACTS_SHOPS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);
    }
}
