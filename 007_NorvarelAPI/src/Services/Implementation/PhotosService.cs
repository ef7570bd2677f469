/*
 * Fetches the main photo-album previews with a single GET to ApiSettings.Host plus a relative
 * path. It passes the API token and the shared CACHE_NORMAL cache time to the inherited Get and
 * returns the list that call yields.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ConnectionBase.Services;

using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    public class PhotosService : BaseService, IPhotosService
    {
        private const string MAIN_PHOTOS_URL = @"media/photoalbums/main/";

        public PhotosService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<PhotoAlbumPreview>> GetMainPhotos(CancellationToken cancellationToken)
        {
            var photos = await Get<List<PhotoAlbumPreview>>(ApiSettings.Host + MAIN_PHOTOS_URL, ApiSettings.ApiToken, cancellationToken: cancellationToken, cacheTime: CACHE_NORMAL);
            return photos;
        }
    }
}
