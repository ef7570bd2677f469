using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис магазина
    /// </summary>
    public interface IShopService
    {
        /// <summary>
        /// Получение списка рекомендуемых товаров
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<IEnumerable<ShopProduct>> GetSuggestions(CancellationToken cancellationToken);
    }
}
