/*
 * Reads media listings and details from ApiSettings.Host: photo albums, videos, Instagram photos,
 * the current online broadcast, and broadcast archives with their clips. Every method sends
 * ApiSettings.ApiToken to the inherited Get with true, CACHE_NORMAL and version "2.5", so the
 * methods differ only in path and query string. List methods append their optional filters as
 * query parameters only when non-empty. Detail methods put the id in the path as a segment ending
 * in '/'.
 */
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services.Implementation;

public class MediaService : BaseService, IMediaService
{
    private const string MEDIA_PHOTOALBUMS_URL = @"media/photoalbums/";
    private const string MEDIA_PHOTOALBUM_FILTERS_URL = @"media/photoalbums/filters/";
    private const string MEDIA_VIDEOS_URL = @"media/videos/";
    private const string MEDIA_VIDEOS_FILTERS_URL = @"media/videos/filters/";
    private const string MEDIA_INSTAGRAM_URL = @"media/instagram/";
    private const string MEDIA_ONLINE_CURRENT_URL = @"media/online/current/";
    private const string MEDIA_BROADCASTS_URL = @"media/broadcasts/";
    private const string MEDIA_BROADCASTS_FILTERS_URL = @"media/broadcasts/filters/";
    /// <summary>
    /// Format template: GetBroadcastClips fills {0} with the broadcast id, so id "9" gives
    /// "media/broadcasts/9/clips/".
    /// </summary>
    private const string MEDIA_BROADCASTS_CLIPS_URL = @"media/broadcasts/{0}/clips/";

    public MediaService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache) { }

    public async Task<PhotoAlbumFilters> GetPhotoAlbumFilters(CancellationToken cancellationToken)
        => await Get<PhotoAlbumFilters>(ApiSettings.Host + MEDIA_PHOTOALBUM_FILTERS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    /// <summary>
    /// Count is always written first as "?count=", so each optional filter can be appended with
    /// '&amp;' whichever others are present. With count 20, lastId "7" and empty albumTypes, the
    /// query is "?count=20&amp;lastId=7".
    /// </summary>
    public async Task<List<PhotoAlbumPreview>> GetPhotoAlbums(int count, string lastId, string albumTypes, CancellationToken cancellationToken)
    {
        var url = MEDIA_PHOTOALBUMS_URL;
        url += $"?count={count}";

        if (!string.IsNullOrEmpty(lastId))
            url += $"&lastId={lastId}";

        if (!string.IsNullOrEmpty(albumTypes))
            url += $"&albumTypes={albumTypes}";

        return await Get<List<PhotoAlbumPreview>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
    }

    /// <summary>
    /// Builds "media/photoalbums/{albumId}/" on the listing path, so the album id is a path segment
    /// rather than a query parameter.
    /// </summary>
    public async Task<PhotoAlbum> GetPhotoAlbum(string albumId, CancellationToken cancellationToken)
        => await Get<PhotoAlbum>($"{ApiSettings.Host}{MEDIA_PHOTOALBUMS_URL}{albumId}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    public async Task<VideoFilters> GetVideoFilters(CancellationToken cancellationToken)
        => await Get<VideoFilters>(ApiSettings.Host + MEDIA_VIDEOS_FILTERS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    /// <summary>
    /// Follows the same count-first pattern as GetPhotoAlbums; each of lastId, seasonId and
    /// categoryId is added only when non-empty.
    /// </summary>
    public async Task<List<VideoPreview>> GetVideos(int count, string lastId, string seasonId, string categoryId, CancellationToken cancellationToken)
    {
        var url = MEDIA_VIDEOS_URL;
        url += $"?count={count}";

        if (!string.IsNullOrEmpty(lastId))
            url += $"&lastId={lastId}";

        if (!string.IsNullOrEmpty(seasonId))
            url += $"&seasonId={seasonId}";

        if (!string.IsNullOrEmpty(categoryId))
            url += $"&albumTypes={categoryId}";

        return await Get<List<VideoPreview>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
    }

    public async Task<Video> GetVideo(string id, CancellationToken cancellationToken)
        => await Get<Video>($"{ApiSettings.Host}{MEDIA_VIDEOS_URL}{id}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    public async Task<List<MediaInstagramPhoto>> GetInstagramPhotos(CancellationToken cancellationToken)
        => await Get<List<MediaInstagramPhoto>>(ApiSettings.Host + MEDIA_INSTAGRAM_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    public async Task<BroadcastCurrent> GetCurrentBroadcast(CancellationToken cancellationToken)
        => await Get<BroadcastCurrent>(ApiSettings.Host + MEDIA_ONLINE_CURRENT_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    /// <summary>
    /// Years is the only possible parameter, so it can open the query with '?'. An empty yearsId
    /// requests the bare filters path.
    /// </summary>
    public async Task<BroadcastsFilters> GetBroadcastsFilters(string yearsId, CancellationToken cancellationToken)
    {
        var url = MEDIA_BROADCASTS_FILTERS_URL;
        if (!string.IsNullOrEmpty(yearsId))
            url += $"?years={yearsId}";

        return await Get<BroadcastsFilters>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
    }

    public async Task<List<BroadcastPreview>> GetBroadcasts(string yearsId, string monthId, CancellationToken cancellationToken)
    {
        var url = MEDIA_BROADCASTS_URL;
        if (!string.IsNullOrEmpty(yearsId))
            url += $"?years={yearsId}";

        // Neither parameter is required, so the separator depends on whether years was written.
        // yearsId "3" and monthId "4" give "?years=3&month=4", while monthId "4" alone gives
        // "?month=4".
        if (!string.IsNullOrEmpty(monthId))
            url += $"{(!string.IsNullOrEmpty(yearsId) ? '&' : '?')}month={monthId}";

        return await Get<List<BroadcastPreview>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
    }

    public async Task<Broadcast> GetBroadcast(string id, CancellationToken cancellationToken)
        => await Get<Broadcast>($"{ApiSettings.Host}{MEDIA_BROADCASTS_URL}{id}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");

    public async Task<List<BroadcastClip>> GetBroadcastClips(string id, CancellationToken cancellationToken)
        => await Get<List<BroadcastClip>>(ApiSettings.Host + string.Format(MEDIA_BROADCASTS_CLIPS_URL, id), ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, "2.5");
}
