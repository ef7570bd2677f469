/*
 * Subscribes an email address with one form-encoded POST to ApiSettings.ApiHost, built on the same
 * base class as the order calls.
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
    public class SubscriptionService : NorvarelPassService, ISubscriptionService
    {
        private const string SUBSCRIBE_ADD = "subscribe/add/";

        public SubscriptionService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<UserResponse> SubscribeEmail(string email, CancellationToken cancellationToken)
        {
            // Unlike the order forms, this one carries the API token pair rather than the user
            // token pair, next to the email. The Post task is started here and awaited at the
            // return.
            var request = Post<UserResponse>(ApiSettings.ApiHost + SUBSCRIBE_ADD, new FormUrlEncodedContent(new[] {
                    JsonOutputPair,
                    ApiTokenPair,
                    new KeyValuePair<string, string>("email", email)
                }), cancellationToken: cancellationToken);

            return await request;
        }

    }
}
