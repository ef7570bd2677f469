using System;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// The answer of a location search; nothing reads its fields yet.
    /// </summary>
    public class LocationResult
    {
    }

    public class LocationService : BaseService, ILocationService
    {
        private const string LOCATION_URL = @"location/";

        public LocationService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<LocationResult> GetLocations(string searchQuery, CancellationToken cancellationToken)
            => await Get<LocationResult>($"{ApiSettings.Host}{LOCATION_URL}?query={Uri.EscapeDataString(searchQuery ?? string.Empty)}", ApiSettings.ApiToken, null, cancellationToken);
    }
}
