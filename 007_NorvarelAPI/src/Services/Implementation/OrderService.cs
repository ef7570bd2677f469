/*
 * Wraps the order endpoints as form-encoded POSTs. Each method builds a form from the JSON output
 * pair and the signed-in user's token pair, adds its own fields, and posts it to
 * ApiSettings.ApiHost plus a relative path through the inherited Post. It returns whatever that
 * call yields. The three calls share no state of their own, and the token pair is read from the
 * base class each time a form is built.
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
    /// Order endpoints authenticate with the user token pair from NorvarelPassService, so every
    /// call here needs a signed-in user.
    /// </summary>
    public class OrderService : NorvarelPassService, IOrderService
    {
        private const string ORDER_STATUS_LIST = "status/list/";

        private const string ORDER_LIST        = "order/list/";
        private const string ORDER_INFO        = "order/info/";

        public OrderService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<OrderStatuses> GetStatusList(CancellationToken cancellationToken)
        {
            // Only the output pair and the user token pair are sent, so the status list needs no
            // user id.
            var ak = new FormUrlEncodedContent(new[] {
                JsonOutputPair,
                UserTokenPair
            });
            var orders = await Post<OrderStatuses>(ApiSettings.ApiHost + ORDER_STATUS_LIST, ak, cancellationToken: cancellationToken);
            return orders;
        }

        /// <summary>
        /// limit, page and status are sent only when given; left at -1, the server applies its own
        /// defaults.
        /// </summary>
        public async Task<OrderList> GetOrderList(int userId, int limit = -1, int page = -1, int status = -1, CancellationToken? cancellationToken = null)
        {
            var info = new List<KeyValuePair<string, string>>
            {
                JsonOutputPair,
                UserTokenPair,
                new KeyValuePair<string, string>("user_id", userId.ToString())
            };
            // Each optional field is added only when it differs from -1. For example, with limit
            // 20 and page and status left at -1, the form carries the output pair, the token pair,
            // user_id and limit=20.
            if (limit != -1)
                info.Add(new KeyValuePair<string, string>("limit", limit.ToString()));
            if (page != -1)
                info.Add(new KeyValuePair<string, string>("page", page.ToString()));
            if (status != -1)
                info.Add(new KeyValuePair<string, string>("status", status.ToString()));
            var ak = new FormUrlEncodedContent(info);
            var orders = await Post<OrderList>(ApiSettings.ApiHost + ORDER_LIST, ak, cancellationToken: cancellationToken);
            return orders;
        }

        public async Task<OrderInfo> GetOrderInfo(int userId, int orderId, CancellationToken cancellationToken)
        {
            // The user id and the order id are sent as the decimal strings from int.ToString(),
            // under the keys user_id and id.
            var ak = new FormUrlEncodedContent(new[] {
                    JsonOutputPair,
                    UserTokenPair,
                    new KeyValuePair<string, string>("user_id", userId.ToString()),
                    new KeyValuePair<string, string>("id", orderId.ToString()),
                });

            var request = await Post <OrderInfo>(ApiSettings.ApiHost + ORDER_INFO, ak, cancellationToken: cancellationToken);
            return request;
        }

    }
}
