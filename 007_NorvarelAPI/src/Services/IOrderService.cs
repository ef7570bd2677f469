using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис заказов
    /// </summary>
    public interface IOrderService
    {
        /// <summary>
        /// Получение списка статусов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<OrderStatuses> GetStatusList(CancellationToken cancellationToken);
        /// <summary>
        /// Получение списка заказов
        /// </summary>
        /// <param name="userId">ID пользователя</param>
        /// <param name="limit">Лимит на количество отображаемых и возвращаемых записей</param>
        /// <param name="page">Номер выбранной страницы</param>
        /// <param name="status">Статус заказа</param>
        /// <param name="cancellationToken"></param>
        Task<OrderList> GetOrderList(int userId, int limit = -1, int page = -1, int status = -1, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Получение информации по заказу
        /// </summary>
        /// <param name="userId">ID пользователя</param>
        /// <param name="orderId">ID заказа</param>
        /// <param name="cancellationToken"></param>
        Task<OrderInfo> GetOrderInfo(int userId, int orderId, CancellationToken cancellationToken);
    }
}
