/*
 * Searches cities by name with one uncached GET under ApiSettings.Host and returns the matches in
 * a LocationResult.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// The cities whose names match a location search.
    /// </summary>
    public class LocationResult
    {
        public List<string> Cities { get; set; }
    }

    public class LocationService : BaseService, ILocationService
    {
        private const string LOCATION_URL = @"location/";

        public LocationService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        /// <summary>
        /// A null query is sent as empty, and the text is escaped before it joins the url, so
        /// spaces or '&amp;' cannot break the query string.
        /// </summary>
        public async Task<LocationResult> GetLocations(string searchQuery, CancellationToken cancellationToken)
            => await Get<LocationResult>($"{ApiSettings.Host}{LOCATION_URL}?query={Uri.EscapeDataString(searchQuery ?? string.Empty)}", ApiSettings.ApiToken, null, cancellationToken);
    }
}
