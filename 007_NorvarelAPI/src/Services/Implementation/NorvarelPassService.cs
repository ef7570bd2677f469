using System.Collections.Generic;
using ConnectionBase.Services;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// Base of the services that post forms to the NorvarelPass part of the site. The pairs are
    /// read on each use, so UserTokenPair always carries the current ApiSettings.UserToken.
    /// </summary>
    public abstract class NorvarelPassService : BaseService
    {
        public static KeyValuePair<string, string> JsonOutputPair => new KeyValuePair<string, string>("json", "Y");

        public static KeyValuePair<string, string> UserTokenPair => new KeyValuePair<string, string>("user", ApiSettings.UserToken ?? string.Empty);

        public static KeyValuePair<string, string> ApiTokenPair => new KeyValuePair<string, string>("token", ApiSettings.ApiToken);

        protected NorvarelPassService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        {
        }

        /// <summary>
        /// Returns the url with the api token appended, opening the query with '?' or joining it
        /// with '&amp;' as BaseService.Get does.
        /// </summary>
        protected static string AddApiToken(string url)
        {
            return url + (url.Contains('?') ? "&token=" : "?token=") + ApiSettings.ApiToken;
        }
    }
}
