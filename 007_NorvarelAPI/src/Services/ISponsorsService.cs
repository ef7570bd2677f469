using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис спонсоров
    /// </summary>
    public interface ISponsorsService
    {
        /// <summary>
        /// Список спонсоров на главную
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<Sponsors>> GetMainSponsors(CancellationToken cancellationToken);
    }
}
