/*
 * Supplies IBannersService with a fixed list of three identical banners after a half-second pause,
 * without any network call or use of the cache.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Fakes
{
    public class BannersFakeService : IBannersService
    {
        public async Task<List<Banner>> GetMainBanners(CancellationToken cancellationToken)
        {
            await Task.Delay (500);
            // A new list is built on every call, so a caller can change the returned list without
            // affecting what later calls return.
            return new List<Banner>
            {
                new Banner
                {
                    Title = "Иван Петров - лучший нападающий недели",
                    ImageUrl = "http://www.hockeyclub.example/media/cache/image_slider/media/images/sliders/5a0d7d6accaf80_51480617.jpeg"
                },
                new Banner{
                    Title = "Иван Петров - лучший нападающий недели",
                    ImageUrl = "http://www.hockeyclub.example/media/cache/image_slider/media/images/sliders/5a0d7d6accaf80_51480617.jpeg"
                },
                new Banner{
                    Title = "Иван Петров - лучший нападающий недели",
                    ImageUrl = "http://www.hockeyclub.example/media/cache/image_slider/media/images/sliders/5a0d7d6accaf80_51480617.jpeg"
                }
            };
            
        }
    }
}
