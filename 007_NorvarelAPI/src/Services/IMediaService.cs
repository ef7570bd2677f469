using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис раздела Медиа
    /// </summary>
    public interface IMediaService
    {
        /// <summary>
        /// Получение фильтров фотоальбомов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PhotoAlbumFilters> GetPhotoAlbumFilters(CancellationToken cancellationToken);
        /// <summary>
        /// Получение списка фотоальбомов
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="lastId">ID последнего альбома из предыдущей подгрузки</param>
        /// <param name="albumTypes">Список ID типов альбомов через запятую</param>
        /// <param name="cancellationToken"></param>
        Task<List<PhotoAlbumPreview>> GetPhotoAlbums(int count, string lastId, string albumTypes, CancellationToken cancellationToken);
        /// <summary>
        /// Получение информации выбранного фотоальбома
        /// </summary>
        /// <param name="albumId">ID альбома</param>
        /// <param name="cancellationToken"></param>
        Task<PhotoAlbum> GetPhotoAlbum(string albumId, CancellationToken cancellationToken);
        /// <summary>
        /// Получение фильтров видеохроники
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<VideoFilters> GetVideoFilters(CancellationToken cancellationToken);
        /// <summary>
        /// Получение списка видеохроники
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="lastId">ID последнего видеоролика из предыдущей подгрузки</param>
        /// <param name="seasonId">ID Выбранного сезона</param>
        /// <param name="categoryId">ID выбранной категории</param>
        /// <param name="cancellationToken"></param>
        Task<List<VideoPreview>> GetVideos(int count, string lastId, string seasonId, string categoryId, CancellationToken cancellationToken);
        /// <summary>
        /// Получение выбранного видеоролика
        /// </summary>
        /// <param name="id">ID видеоролика</param>
        /// <param name="cancellationToken"></param>
        Task<Video> GetVideo(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Список фотографий из instagram
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<MediaInstagramPhoto>> GetInstagramPhotos(CancellationToken cancellationToken);
        /// <summary>
        /// Получение текущей трансляции
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<BroadcastCurrent> GetCurrentBroadcast(CancellationToken cancellationToken);
        /// <summary>
        /// Получение фильтров трансляций
        /// </summary>
        /// <param name="yearsId">ID выбранного года</param>
        /// <param name="cancellationToken"></param>
        Task<BroadcastsFilters> GetBroadcastsFilters(string yearsId, CancellationToken cancellationToken);
        /// <summary>
        /// Получение списка трансляций
        /// </summary>
        /// <param name="yearsId">ID выбранного года</param>
        /// <param name="monthId">ID выбранного месяца</param>
        /// <param name="cancellationToken"></param>
        Task<List<BroadcastPreview>> GetBroadcasts(string yearsId, string monthId, CancellationToken cancellationToken);
        /// <summary>
        /// Получение выбранной трансляции
        /// </summary>
        /// <param name="id">ID трансляции</param>
        /// <param name="cancellationToken"></param>
        Task<Broadcast> GetBroadcast(string id, CancellationToken cancellationToken);
        /// <summary>
        /// Получение клипов выбранной трансляции
        /// </summary>
        /// <param name="id">ID трансляции</param>
        /// <param name="cancellationToken"></param>
        Task<List<BroadcastClip>> GetBroadcastClips(string id, CancellationToken cancellationToken);
    }
}
