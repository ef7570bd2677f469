/*
 * Contract for fetching light show events; unlike the other services shown, GetEvents takes no
 * cancellation token.
 */
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис работы с светошоу
    /// </summary>
    public interface ILightShowService
    {
        Task<List<LightShowEvent>> GetEvents();
    }
}
