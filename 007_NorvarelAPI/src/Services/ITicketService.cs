using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис для раздела Абонемент
    /// </summary>
    public interface ITicketService
    {
        /// <summary>
        /// Получить список абонементов
        /// </summary>
        /// <param name="userId">ID пользователя</param>
        /// <param name="cancellationToken"></param>
        Task<TicketListResponse> GetTicketList(int userId, CancellationToken cancellationToken);
    }
}
