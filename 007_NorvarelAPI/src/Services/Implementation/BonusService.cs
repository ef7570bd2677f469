/*
 * Fetches the current user's loyalty rules, bonus balance and transaction history. Each call posts
 * a form with the JsonOutputPair and UserTokenPair fields to an endpoint under ApiSettings.ApiHost
 * and parses the reply into its response model.
 */
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class BonusService : NorvarelPassService, IBonusService
    {
        private const string BONUS_RULES = "bonus/rules/";
        private const string BONUS_TRANSACTIONS = "bonus/transactions/";
        /// <summary>
        /// The balance endpoint sits under frontol/ rather than bonus/, unlike the other two.
        /// </summary>
        private const string BONUS_BALANCE = "frontol/checkbalance/";

        public BonusService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        {

        }

        public async Task<LoyaltyRulesResponse> GetRules(CancellationToken cancellationToken)
        {
            // All three calls send the same two pairs; only the endpoint and the response type
            // differ.
            var postData = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>() { JsonOutputPair, UserTokenPair });

            // Uses the Post overload's defaults, so nothing is cached and every call reaches the
            // server.
            var result = await Post<LoyaltyRulesResponse>(ApiSettings.ApiHost + BONUS_RULES, postData, cancellationToken: cancellationToken);

            return result;
        }

        public async Task<BonusBalanceResponse> GetBalance(CancellationToken cancellationToken)
        {
            var postData = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>() { JsonOutputPair, UserTokenPair });

            var result = await Post<BonusBalanceResponse>(ApiSettings.ApiHost + BONUS_BALANCE, postData, cancellationToken: cancellationToken);

            return result;
        }

        public async Task<BonusTransactionResponse> GetTransactions(CancellationToken cancellationToken)
        {
            var postData = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>() { JsonOutputPair, UserTokenPair });

            var result = await Post<BonusTransactionResponse>(ApiSettings.ApiHost + BONUS_TRANSACTIONS, postData, cancellationToken: cancellationToken);

            return result;
        }
    }
}
