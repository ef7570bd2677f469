/*
 * Posts push settings to ApiSettings.ApiHost through PostDevice. PostDevice always sends
 * JsonOutputPair, the os and ApiSettings.PushToken, adds UserTokenPair when asked, and then
 * appends the call's own fields. Subscribe and UpdateCategory take the signed-in state from the
 * caller, Unsubscribe never sends it, and List works it out from ApiSettings.UserToken.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// Push subscriptions of this device's ApiSettings.PushToken. The user token is sent only when
    /// the caller says the user is signed in.
    /// </summary>
    public class PushService : NorvarelPassService, IPushService
    {
        private const string PUSH_SUBSCRIBE = "push/subscribe/";
        private const string PUSH_UNSUBSCRIBE = "push/unsubscribe/";
        private const string PUSH_LIST = "push/list/";
        private const string PUSH_CATEGORY = "push/category/";

        public PushService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        private Task<TModel> PostDevice<TModel>(string path, string os, bool authorized, CancellationToken cancellationToken, params KeyValuePair<string, string>[] fields) where TModel : class
        {
            // A missing push token is sent as an empty value rather than leaving the push_token
            // field out.
            var data = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                new KeyValuePair<string, string>("os", os),
                new KeyValuePair<string, string>("push_token", ApiSettings.PushToken ?? string.Empty)
            };
            // Without authorized the form carries no user token at all.
            if (authorized)
                data.Add(UserTokenPair);
            data.AddRange(fields);
            return Post<TModel>(ApiSettings.ApiHost + path, new FormUrlEncodedContent(data), cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Booleans travel as "1" or "0", e.g. all true and noSubscribe false give all=1 and
        /// nosubscribe=0.
        /// </summary>
        public Task<UserResponse> Subscribe(string os, bool all, bool noSubscribe, bool authorized, CancellationToken cancellationToken)
            => PostDevice<UserResponse>(PUSH_SUBSCRIBE, os, authorized, cancellationToken,
                new KeyValuePair<string, string>("all", all ? "1" : "0"),
                new KeyValuePair<string, string>("nosubscribe", noSubscribe ? "1" : "0"));

        public Task<UserResponse> Unsubscribe(string os, CancellationToken cancellationToken)
            => PostDevice<UserResponse>(PUSH_UNSUBSCRIBE, os, false, cancellationToken);

        /// <summary>
        /// An empty or null UserToken counts as signed out, so no user token is sent.
        /// </summary>
        public Task<PushListResponse> List(string os, CancellationToken cancellationToken)
            => PostDevice<PushListResponse>(PUSH_LIST, os, !string.IsNullOrEmpty(ApiSettings.UserToken), cancellationToken);

        /// <summary>
        /// The category name is sent as given, and subscribe becomes "1" or "0".
        /// </summary>
        public Task<UserResponse> UpdateCategory(string os, bool subscribe, string category, bool authorized, CancellationToken cancellationToken)
            => PostDevice<UserResponse>(PUSH_CATEGORY, os, authorized, cancellationToken,
                new KeyValuePair<string, string>("category", category),
                new KeyValuePair<string, string>("subscribe", subscribe ? "1" : "0"));
    }
}
