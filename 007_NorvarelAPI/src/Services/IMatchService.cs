using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис со страницы матча
    /// </summary>
    public interface IMatchService
    {
        /// <summary>
        /// Основная информация о матче
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<Match> GetMatch(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Информация о текущем счете матча
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<MatchScore> GetScore(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Список трансляций матча
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchBroadcast>> GetBroadcasts(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Список событий матча
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchEvent>> GetEvents(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Статус серии до победы
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchSeries>> GetSeries(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Лидеры матча
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchLeaders>> GetLeaders(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Таблица федерации
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchTableItem>> GetTable(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Состав команд
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<MatchRoster> GetRoster(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Идет ли голосование
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="authorized">Авторизирован ли пользователь</param>
        /// <param name="cancellationToken"></param>
        Task<MatchVote> GetVote(string id, bool authorized, CancellationToken cancellationToken);
        /// <summary>
        /// Отправить фанатского ЛХ
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="playerIds">Массив из выбранных игроков</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> Vote(string id, string[] playerIds, CancellationToken cancellationToken);
        /// <summary>
        /// Статистика матча
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<MatchStatistics>> GetStatistics(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Лучший игрок матча
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        Task<MatchBestPlayer> GetBestPlayer(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Список новостей, содержащих в текущем или последующем контенте выбранный матч
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="count">Количество</param>
        /// <param name="lastId">ID последней новости из предыдущей подгрузки</param>
        /// <param name="cancellationToken"></param>
        Task<List<News>> GetNews(string id, int count, string lastId, CancellationToken cancellationToken);
        /// <summary>
        /// Список фотоальбомов, содержащих в текущем или последующем контенте выбранный матч
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<PhotoAlbumPreview>> GetPhotoAlbums(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Список видеороликов, содержащих в текущем или последующем контенте выбранный матч
        /// </summary>
        /// <param name="id">ID матча</param>
        /// <param name="cancellationToken"></param>
        Task<List<VideoPreview>> GetVideos(string id, CancellationToken cancellationToken);
    }
}
