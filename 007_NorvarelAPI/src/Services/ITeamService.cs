using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Создание сервиса для раздела "Клуб"
    /// </summary>
    public interface ITeamService
    {
        /// <summary>
        /// Получить список игроков
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<TeamPlayersGroup>> GetTeam(CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить список игроков с параметрами
        /// </summary>
        /// <param name="champId">ID категории для фильтра</param>
        /// <param name="rolesId">ID роли для фильтра</param>
        /// <param name="cancellationToken"></param>
        Task<List<TeamPlayersGroup>> GetTeamWithFilter(string champId, string rolesId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить фильтры игроков
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<TeamFilter> GetTeamFilter(CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить информацию об игроке
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="cancellationToken"></param>
        Task<List<TeamPlayerInformation>> GetPlayerInfo(string playerId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить биографию игрока
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="cancellationToken"></param>
        Task<TeamPlayerBiography> GetPlayerBiography(string playerId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить достижения игроков
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="cancellationToken"></param>
        Task<TeamPlayerAchievements> GetPlayerAchievements(string playerId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить список новостей игроков
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="lastId">ID последней новости</param>
        /// <param name="categoryId">Категория для фильтра</param>
        /// <param name="cancellationToken"></param>
        Task<List<News>> GetPlayerNews(int count, string playerId, string lastId, string categoryId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить список чемпионатов игрока
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="cancellationToken"></param>
        Task<List<TeamPlayerChampionship>> GetPlayerChampionships(string playerId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить статистику игроков
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="champId">Категория для фильтра</param>
        /// <param name="cancellationToken"></param>
        Task<List<List<TeamPlayerStatistics>>> GetPlayerStatistics(string playerId, string champId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить фотографии игроков
        /// </summary>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="cancellationToken"></param>
        Task<List<TeamPlayerPhoto>> GetPlayerPhotos(string playerId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получить список видео игроков
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="playerId">ID выбранного игрока</param>
        /// <param name="lastId">ID последнего видео</param>
        /// <param name="cancellationToken"></param>
        Task<List<VideoPreview>> GetPlayerVideos(int count, string playerId, string lastId, CancellationToken cancellationToken);
    }
}
