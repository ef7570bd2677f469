using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис подписки
    /// </summary>
    public interface ISubscriptionService
    {
        /// <summary>
        /// Подписка по почте
        /// </summary>
        /// <param name="email">e-mail</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> SubscribeEmail(string email, CancellationToken cancellationToken);
    }
}
