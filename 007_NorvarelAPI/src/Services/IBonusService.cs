using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис работы с бонусной программой
    /// </summary>
    public interface IBonusService
    {
        /// <summary>
        /// Gets the loyalty rules.
        /// </summary>
        /// <returns>The rules async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<LoyaltyRulesResponse> GetRules(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the balance.
        /// </summary>
        /// <returns>The balance async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<BonusBalanceResponse> GetBalance(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the transactions.
        /// </summary>
        /// <returns>The transactions async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<BonusTransactionResponse> GetTransactions(CancellationToken cancellationToken);
    }
}
