/*
 * Returns a fixed list of three album previews after a 500 ms delay. All three use the same image
 * URL, and the same list instance is handed out on every call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
    public class PhotosFakeService : IPhotosService
    {
        /// <summary>
        /// Only ImageUrl is set on each preview; every other property keeps its default value.
        /// </summary>
        private List<PhotoAlbumPreview> _photosAlbums = new List<PhotoAlbumPreview>
        {
            new PhotoAlbumPreview
            {
                ImageUrl = "http://www.club.example/media/cache/album_preview/media/images/uploads/5a154f19ec1324_30029728.jpeg"
            },
            new PhotoAlbumPreview
            {
                ImageUrl = "http://www.club.example/media/cache/album_preview/media/images/uploads/5a154f19ec1324_30029728.jpeg"
            },
            new PhotoAlbumPreview
            {
                ImageUrl = "http://www.club.example/media/cache/album_preview/media/images/uploads/5a154f19ec1324_30029728.jpeg"
            },
        };

        public async Task<List<PhotoAlbumPreview>> GetMainPhotos(CancellationToken cancellationToken)
        {
            await Task.Delay(500);

            return _photosAlbums;
        }
    }
}
