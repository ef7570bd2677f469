using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис с информацией о лучших игроках
    /// </summary>
    public interface IPlayersService
    {
        /// <summary>
        /// Список лучших игроков на главную
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<CategoryBestPlayer>> GetBestByCategory(CancellationToken cancellationToken);

        /// <summary>
        /// Получить лучших игроков
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<BestPlayers> GetBest(CancellationToken cancellationToken);
    }
}
