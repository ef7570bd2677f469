/*
 * Contract for loading the main-screen banners as a list, with a cancellation token for the
 * request.
 */
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис отображения баннеров
    /// </summary>
    public interface IBannersService
    {
        Task<List<Banner>> GetMainBanners(CancellationToken cancellationToken);
    }
}
