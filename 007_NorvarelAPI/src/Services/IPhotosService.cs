using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис фотоальбомов
    /// </summary>
    public interface IPhotosService
    {
        /// <summary>
        /// Список фотоальбомов на главную
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<PhotoAlbumPreview>> GetMainPhotos(CancellationToken cancellationToken);
    }
}
