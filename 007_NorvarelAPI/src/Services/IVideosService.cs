using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис видеохроники
    /// </summary>
    public interface IVideosService
    {
        /// <summary>
        /// Список видеороликов на главную
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<List<VideoPreview>> GetMainVideos(CancellationToken cancellationToken);
    }
}
