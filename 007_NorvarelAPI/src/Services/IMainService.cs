using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис с главной страницы
    /// </summary>
    public interface IMainService
    {
        /// <summary>
        /// Список предстоящих матчей
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionGamesResponse> GetGames(CancellationToken cancellationToken);
        /// <summary>
        /// Список команд сезона
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<Team>> GetTeams(CancellationToken cancellationToken);
        /// <summary>
        /// Список групп розыгрыша и доступных сезонов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<TeamAvailableData> GetTeamAvailableData(CancellationToken cancellationToken);
        /// <summary>
        /// Основная статистика игрока и команды за сезон и за все время
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<MainStatistics> GetStatistics(CancellationToken cancellationToken);
        /// <summary>
        /// Список сюжетов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<Story>> GetStories(CancellationToken cancellationToken);
    }
}
