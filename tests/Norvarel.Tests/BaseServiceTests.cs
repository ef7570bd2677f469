/*
 * Checks how the API services build requests, cache answers and report errors, by resolving the
 * app's registered services and pointing them at the shared loopback listener. Each test sets a
 * Handler that answers only its own path and returns null for the rest, which pass on to the
 * server; Dispose clears it. The listener, its recorded Requests and the IoC container are shared
 * by the whole process, so the assembly turns off parallel test runs.
 */
using System.Net;
using ConnectionBase.Exceptions;
using ConnectionBase.Services;
using MvvmCross;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.API.Services.ApiCache;
using Norvarel.API.Services.Implementation;
using ConnectionBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norvarel.Tests;

/// <summary>
/// BaseService's rules, through the services that 007's App registers, against a loopback server.
/// </summary>
public class BaseServiceTests : IDisposable
{
    /// <summary>
    /// The field initializer runs before the constructor body, so the first access starts the
    /// listener and sets NORVAREL_API_HOST before App().Initialize reads ApiSettings.
    /// </summary>
    private readonly LoopbackServer _server = LoopbackServer.Instance;

    public BaseServiceTests()
    {
        // The container outlives each test instance: the first instance registers the connection
        // service and initializes App, and later ones find it resolvable and skip both.
        if (!Mvx.IoCProvider.CanResolve<IConnectionService>())
        {
            Mvx.IoCProvider.RegisterSingleton<IConnectionService>(new ConnectionService(ApiSettings.RequestTimeoutInSeconds));
            new App().Initialize();
        }
        // Requests is shared across tests, so it is emptied for each one; screens left running by
        // earlier tests can still add to it.
        _server.Requests.Clear();
    }

    public void Dispose() => _server.Handler = null;

    private static void WaitCached(Func<bool> cached)
    {
        // Polls up to 100 times at 20 ms, about two seconds, and returns quietly if the entry
        // never appears; the test's later asserts then fail instead.
        for (var i = 0; i < 100 && !cached(); i++)
            Thread.Sleep(20);
    }

    [Fact]
    public async Task Get_AppendsTokenAndVersion_AndServesTheSecondCallFromCache()
    {
        Assert.StartsWith("http://127.0.0.1:", ApiSettings.Host);
        _server.Handler = (url, _) => url.StartsWith("/json/news/") ? (200, "[{\"id\":\"7\",\"title\":\"Hello\"}]") : null;
        var news = Mvx.IoCProvider.Resolve<INewsService>();

        var first = await news.GetNews(3, seasonId: "s1");
        Assert.Equal("7", first.Single().Id);
        var url = ApiSettings.Host + "news/?count=3&seasonId=s1&token=YOUR_API_TOKEN&v=2.5";
        // The cache key is the full URL the service built, with its own parameters and then token
        // and v; waiting for the entry keeps the second call from going to the server before it is
        // stored.
        WaitCached(() => Mvx.IoCProvider.Resolve<IApiCache>().TryLoadGetResult(url, out _));

        var second = await news.GetNews(3, seasonId: "s1");

        Assert.Equal("Hello", second.Single().Title);
        // Screens of earlier tests may still load news in the background; this call went out once.
        Assert.Single(_server.Requests, r => r.Url == "/json/news/?count=3&seasonId=s1&token=YOUR_API_TOKEN&v=2.5");
    }

    [Fact]
    public async Task Get_OpensTheQueryWithTheToken_WhenTheUrlHasNone()
    {
        _server.Handler = (url, _) => url.StartsWith("/json/media/videos/filters/") ? (200, "{\"seasons\":[]}") : null;

        await Mvx.IoCProvider.Resolve<IMediaService>().GetVideoFilters(CancellationToken.None);

        // The filters URL has no query of its own, so the token opens it with '?' rather than
        // joining with '&'.
        Assert.Contains(_server.Requests, r => r.Url == "/json/media/videos/filters/?token=YOUR_API_TOKEN&v=2.5");
    }

    [Fact]
    public async Task OrderList_SendsLimitPageAndStatus_OnlyWhenGiven()
    {
        _server.Handler = (url, _) => url.StartsWith("/json/order/list/") ? (200, "{\"code\":1,\"orders\":[]}") : null;
        var orders = Mvx.IoCProvider.Resolve<IOrderService>();

        // The arguments land in the body as user_id=1, limit=10, page=2 and status=3; the second
        // call gives only the user id, so its body ends there.
        await orders.GetOrderList(1, 10, 2, 3);
        await orders.GetOrderList(1);

        var bodies = _server.Requests.Where(r => r.Url.StartsWith("/json/order/list/")).Select(r => r.Body).ToList();
        Assert.Contains(bodies, b => b.EndsWith("&user_id=1&limit=10&page=2&status=3"));
        Assert.Contains(bodies, b => b.EndsWith("&user_id=1"));
    }

    [Fact]
    public async Task FailedGet_ThrowsConnectionException_AndIsNotCached()
    {
        _server.Handler = (url, _) => url.StartsWith("/json/media/photoalbums/missing/") ? (404, "{\"message\":\"no such album\"}") : null;
        var media = Mvx.IoCProvider.Resolve<IMediaService>();

        var error = await Assert.ThrowsAsync<ConnectionException>(() => media.GetPhotoAlbum("missing", CancellationToken.None));
        Assert.Equal(HttpStatusCode.NotFound, error.Result.ResponseCode);
        Assert.Contains("no such album", error.Result.Error);

        _server.Handler = (url, _) => url.StartsWith("/json/media/photoalbums/missing/") ? (200, "{\"title\":\"Found\"}") : null;
        var album = await media.GetPhotoAlbum("missing", CancellationToken.None);

        Assert.Equal("Found", album.Title);
        // Two requests reached the path: the 404 was not cached, so the retry went out again.
        Assert.Equal(2, _server.Requests.Count(r => r.Url.StartsWith("/json/media/photoalbums/missing/")));
    }

    [Fact]
    public async Task CachedPost_IsKeyedByUrlAndBodyHash()
    {
        _server.Handler = (path, body) => path.StartsWith("/json/user/info/") ? (200, $"{{\"code\":1,\"message\":\"{body}\"}}") : null;
        // The cast reaches Post directly; it works because the resolved news service derives from
        // BaseService.
        var service = (BaseService)Mvx.IoCProvider.Resolve<INewsService>();
        var url = ApiSettings.ApiHost + "user/info/";
        Task<UserResponse> Send(string body) => service.Post<UserResponse>(url, new FormUrlEncodedContent(new Dictionary<string, string> { ["user"] = body }), responseCaching: true, cacheLifetimeSeconds: 60);

        await Send("a");
        // A cached POST is stored under the URL plus the MD5 hash string of the encoded body, here
        // user=a.
        WaitCached(() => Mvx.IoCProvider.Resolve<IApiCache>().TryLoadPostResult(url, MD5Core.GetHashString("user=a"), out _));
        var cached = await Send("a");
        var other = await Send("b");

        Assert.Equal("user=a", cached.Message);
        Assert.Equal("user=b", other.Message);
        // Only the two distinct bodies reached the server, in order; the repeated user=a was
        // answered from the cache.
        Assert.Equal(new[] { "user=a", "user=b" }, _server.Requests.Where(r => r.Url.StartsWith("/json/user/info/") && r.Body.StartsWith("user=")).Select(r => r.Body));
    }
}
