/*
 * Requests the news feed, its filter options and single news items from ApiSettings.Host. Each
 * call goes through the inherited Get with ApiSettings.ApiToken, true, CACHE_NORMAL and version
 * "2.5". GetNews turns its optional filters into a query string, adding each one only when it is
 * set.
 */
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services.Implementation;

public class NewsService : BaseService, INewsService
{
    private const string NEWS_URL = @"news/";
    private const string NEWS_FILTERS_URL = @"news/filters/";

    public NewsService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache) { }

    public async Task<List<News>> GetNews(
        int count,
        string searchQuery = null,
        DateTime? fromDate = default,
        DateTime? toDate = default,
        string seasonId = null,
        string categoryId = null,
        string firstId = null,
        string lastId = null,
        CancellationToken cancellationToken = default)
    {
        // The full URL, host included, is built here. Count always opens the query, so every
        // optional filter below is joined with '&'; count 10 and no filters give "news/?count=10"
        // after the host.
        var url = $"{ApiSettings.Host}{NEWS_URL}?count={count}";

        // searchQuery is escaped, so spaces, '&' or '=' in user input stay within its value.
        if (!string.IsNullOrEmpty(searchQuery))
            url += $"&searchQuery={Uri.EscapeDataString(searchQuery)}";

        // Dates are formatted without fractional seconds or time zone and then escaped, so the
        // colons in the time part are sent percent-encoded as %3A.
        if (fromDate.HasValue)
            url += $"&fromDate={Uri.EscapeDataString(fromDate.Value.ToString("yyyy-MM-ddTHH:mm:ss"))}";

        if (toDate.HasValue)
            url += $"&toDate={Uri.EscapeDataString(toDate.Value.ToString("yyyy-MM-ddTHH:mm:ss"))}";

        if (!string.IsNullOrEmpty(seasonId))
            url += $"&seasonId={seasonId}";

        if (!string.IsNullOrEmpty(categoryId))
            url += $"&categoryId={categoryId}";

        if (!string.IsNullOrEmpty(firstId))
            url += $"&firstId={firstId}";

        if (!string.IsNullOrEmpty(lastId))
            url += $"&lastId={lastId}";

        return await Get<List<News>>(url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");
    }

    public async Task<NewsFilters> GetFilters(CancellationToken cancellationToken = default)
        => await Get<NewsFilters>(ApiSettings.Host + NEWS_FILTERS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");

    public async Task<NewsContent> GetNewsContent(string id, CancellationToken cancellationToken = default)
    {
        // The id is appended directly after "news/" with no trailing '/', unlike the filters path.
        var url = ApiSettings.Host + NEWS_URL + id;
        return await Get<NewsContent>(url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL, version: "2.5");
    }
}
