using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис раздела "Контакты"
    /// </summary>
    public interface IContactsService
    {
        /// <summary>
        /// Gets the information.
        /// </summary>
        /// <returns>The information.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<ContactsInfo> GetInfo(CancellationToken cancellationToken);


        /// <summary>
        /// Gets the shops.
        /// </summary>
        /// <returns>The shops.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<ContactsShop>> GetShops(CancellationToken cancellationToken);
    }
}
