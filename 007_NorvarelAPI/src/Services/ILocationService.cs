/*
 * Contract for searching locations by query text; it returns a LocationResult and takes a
 * cancellation token.
 */
using Norvarel.API.Services.ApiCache;
using Norvarel.API.Services.Implementation;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    public interface ILocationService
    {
        Task<LocationResult> GetLocations(string searchQuery, CancellationToken cancellationToken);
    }
}
