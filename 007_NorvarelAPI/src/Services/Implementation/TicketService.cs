/*
 * Gets one user's ticket list. The method builds a form-encoded body with the JSON output pair,
 * the user token pair and the user id, posts it to ApiSettings.ApiHost plus the ticket list path,
 * and returns the deserialized TicketListResponse.
 */
using System;
using ConnectionBase.Services;
using System.Threading.Tasks;

using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class TicketService : NorvarelPassService, ITicketService
    {
        private const string TICKET_LIST = "ticket/list/";
        private const string TICKET_INFO = "ticket/info/";

        public TicketService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        {

        }

        public async Task<TicketListResponse> GetTicketList(int userId, CancellationToken cancellationToken)
        {
            // JsonOutputPair and UserTokenPair come from the NorvarelPassService base and are read
            // when this list is built, so the token current at call time is the one sent.
            var token = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                UserTokenPair,
                new KeyValuePair<string, string>("user_id", userId.ToString())
            };

            HttpContent httpre = new FormUrlEncodedContent(token);

            // The address is plain string concatenation: ApiHost followed by "ticket/list/", so
            // ApiHost must end with a slash for the path to join as one segment.
            var resp = await this.Post<TicketListResponse>(ApiSettings.ApiHost + TICKET_LIST, httpre, null, cancellationToken);
            return resp;
        }
    }
}
