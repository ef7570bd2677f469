/*
 * Wraps the per-game endpoints: each method builds a path from "game/", the game id and a fixed
 * sub-path, then calls the inherited Get or Post. Reads go to ApiSettings.Host with
 * ApiSettings.ApiToken and version "2.5". The two vote calls instead post form data to
 * ApiSettings.ApiHost, using JsonOutputPair and UserTokenPair from NorvarelPassService. Only
 * GetNews, GetPhotoAlbums and GetVideos pass true and CACHE_NORMAL to Get; the other reads leave
 * those parameters at their defaults.
 */
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services.Implementation;

public class MatchService : NorvarelPassService, IMatchService
{
    /// <summary>
    /// Each sub-path starts and ends with '/', so GAME_URL + id + sub-path gives e.g.
    /// "game/42/score/" for id "42" without any extra separators.
    /// </summary>
    private const string GAME_URL = "game/";
    private const string GAME_SCORE_SUB_URL = "/score/";
    private const string GAME_BROADCASTS_SUB_URL = "/broadcasts/";
    private const string GAME_EVENTS_SUB_URL = "/events/";
    private const string GAME_SERIES_SUB_URL = "/series/";
    private const string GAME_LEADERS_SUB_URL = "/leaders/";
    private const string GAME_TABLE_SUB_URL = "/table/";
    private const string GAME_SQUAD_SUB_URL = "/squad/";
    private const string GAME_VOTE_GET_SUB_URL = "/vote_get/";
    private const string GAME_VOTE_SET_SUB_URL = "/vote_set/";
    private const string GAME_STATISTICS_SUB_URL = "/statistics/";
    private const string GAME_BESTPLAYER_SUB_URL = "/bestplayer/";
    private const string GAME_NEWS_SUB_URL = "/news/";
    private const string GAME_PHOTOALBUMS_SUB_URL = "/photoalbums/";
    private const string GAME_VIDEOS_SUB_URL = "/videos/";

    public MatchService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache) { }

    public async Task<Match> GetMatch(string id, CancellationToken cancellationToken)
    {
        // No sub-path here, so id "42" gives "game/42/", the base that the other sub-paths extend.
        var testUrl = GAME_URL + id + @"/";
        return await Get<Match>(ApiSettings.Host + testUrl, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<MatchScore> GetScore(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_SCORE_SUB_URL;
        return await Get<MatchScore>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<List<MatchBroadcast>> GetBroadcasts(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_BROADCASTS_SUB_URL;
        return await Get<List<MatchBroadcast>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<List<MatchEvent>> GetEvents(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_EVENTS_SUB_URL;
        return await Get<List<MatchEvent>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<List<MatchSeries>> GetSeries(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_SERIES_SUB_URL;
        return await Get<List<MatchSeries>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<List<MatchLeaders>> GetLeaders(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_LEADERS_SUB_URL;
        return await Get<List<MatchLeaders>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<List<MatchTableItem>> GetTable(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_TABLE_SUB_URL;
        return await Get<List<MatchTableItem>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<MatchRoster> GetRoster(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_SQUAD_SUB_URL;
        return await Get<MatchRoster>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    /// <summary>
    /// Unlike the reads, this posts a form body instead of passing the token to Get. JsonOutputPair
    /// is always sent and UserTokenPair only when authorized is true, so anonymous requests omit
    /// the user token.
    /// </summary>
    public async Task<MatchVote> GetVote(string id, bool authorized, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_VOTE_GET_SUB_URL; ;
        AddApiToken(url);
        var data = new List<KeyValuePair<string, string>>() { JsonOutputPair };
        if (authorized)
            data.Add(UserTokenPair);
        var content = new FormUrlEncodedContent(data);
        // Targets ApiSettings.ApiHost rather than the ApiSettings.Host used by the reads, and
        // passes no ApiToken argument as the Get calls do.
        return await Post<MatchVote>(ApiSettings.ApiHost + url, content, null, cancellationToken);
    }

    /// <summary>
    /// Always sends UserTokenPair, so unlike GetVote it has no anonymous form. playerIds are
    /// comma-joined into one players field: {"12","34"} becomes "12,34", and an empty array sends
    /// an empty value.
    /// </summary>
    public async Task<UserResponse> Vote(string id, string[] playerIds, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_VOTE_SET_SUB_URL; ;
        AddApiToken(url);
        var content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>()
        {
            JsonOutputPair,
            UserTokenPair,
            new KeyValuePair<string, string>("players", string.Join(",", playerIds))
        });

        return await Post<UserResponse>(ApiSettings.ApiHost + url, content, null, cancellationToken);
    }

    public async Task<List<MatchStatistics>> GetStatistics(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_STATISTICS_SUB_URL;
        return await Get<List<MatchStatistics>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }

    public async Task<MatchBestPlayer> GetBestPlayer(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_BESTPLAYER_SUB_URL;
        return await Get<MatchBestPlayer>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");
    }
    /// <summary>
    /// With id "5", count 10 and lastId "7" the path is "game/5/news/?count=10&amp;lastId=7". Count
    /// is always added first, so lastId can begin with '&amp;'. An empty lastId is left out.
    /// </summary>
    public async Task<List<News>> GetNews(string id, int count, string lastId = null, CancellationToken cancellationToken = default)
    {
        var url = GAME_URL;
        if (!string.IsNullOrEmpty(id))
            url += $@"{id}{GAME_NEWS_SUB_URL}";

        url += $"?count={count}";

        if (!string.IsNullOrEmpty(lastId))
            url += $"&lastId={lastId}";

        return await Get<List<News>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");
    }

    public async Task<List<PhotoAlbumPreview>> GetPhotoAlbums(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_PHOTOALBUMS_SUB_URL;
        // Same path pattern as the plain reads, e.g. "game/42/photoalbums/", but passes true and
        // CACHE_NORMAL like GetNews and GetVideos.
        return await Get<List<PhotoAlbumPreview>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");
    }

    public async Task<List<VideoPreview>> GetVideos(string id, CancellationToken cancellationToken)
    {
        var url = GAME_URL + id + GAME_VIDEOS_SUB_URL;
        return await Get<List<VideoPreview>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");
    }
}
