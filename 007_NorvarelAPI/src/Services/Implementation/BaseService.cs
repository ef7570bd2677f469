/*
 * Shared HTTP plumbing for the API services. Derived services call Get or Post with a full URL,
 * and this class sends it through the connection service, optionally reads or stores successful
 * responses in the API cache, logs the exchange, and then either parses the body into the
 * requested model or throws. Get appends the API token and version before anything else, so the
 * cache key and the logged URL both carry them. Post leaves the URL alone and keys its cache on
 * the URL plus a hash of the body text.
 */
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using ConnectionBase;
using ConnectionBase.Exceptions;
using ConnectionBase.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using MvvmCross;
using Norvarel.API.Services.ApiCache;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;

namespace Norvarel.API.Services.Implementation
{
    public abstract partial class BaseService(IConnectionService connectionService, IApiCache apiCache)
    {
        /// <summary>
        /// Cache lifetime in seconds for lists that change a few times a day.
        /// </summary>
        protected const long CACHE_NORMAL = 900;

        protected IConnectionService ConnectionService => connectionService;

        protected IApiCache ApiCache { get; } = apiCache;

        /// <summary>
        /// Optional logger for request reports. When it is null, WriteInOutput falls back to
        /// MvxLogHost.Default, and if that is null too nothing is written.
        /// </summary>
        public ILogger? Log { get; set; }

        private static string DecodeEncodedNonAsciiCharacters(string value)
        {
            return NonAsciiRegex().Replace(value, m =>
            {
                if (int.TryParse(m.Groups["Value"].Value, NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo, out var intValue))
                {
                    return ((char)intValue).ToString();
                }
                return string.Empty;
            });
        }

        /// <summary>
        /// Matches a backslash, u and any four letters or digits, capturing them as Value; the
        /// check that they are hex happens later in TryParse.
        /// </summary>
        [GeneratedRegex(@"\\u(?<Value>[a-zA-Z0-9]{4})")]
        private static partial Regex NonAsciiRegex();

        /// <summary>
        /// Matches only the value after token= when it follows ? or &amp;, up to the next &amp;. So
        /// x/?token=abc&amp;v=2.5 is logged as x/?token=***&amp;v=2.5 and the other parameters stay
        /// intact.
        /// </summary>
        [GeneratedRegex(@"(?<=[?&]token=)[^&]*")]
        private static partial Regex TokenRegex();

        /// <summary>
        /// Builds a Markdown-style report of one exchange and logs it. The work is queued with
        /// Task.Run and not awaited, so the caller continues at once and the text may appear later.
        /// Every caller stops the stopwatch before calling, so the elapsed time read here is fixed.
        /// </summary>
        protected void WriteInOutput(string url, RequestResult result, Stopwatch stopwatch, HttpContent? postData = null)
        {
            Task.Run(
            async () =>
            {
                // Uses the error text when there is no response body, so failed requests still log
                // something.
                var responseMessage = DecodeEncodedNonAsciiCharacters(result.ResponseMessage ?? result.Error);

                var formatedOutput = string.Empty;

                formatedOutput += $"{Environment.NewLine}{Environment.NewLine}";
                formatedOutput += $"# REQUEST {Environment.NewLine}{Environment.NewLine}";
                var requestHeaders = ConnectionService.Headers;
                var responseHeaders = result.Headers;

                formatedOutput += $"## Request headers {Environment.NewLine}```{Environment.NewLine}{JsonConvert.SerializeObject(requestHeaders)}{Environment.NewLine}```{Environment.NewLine}{Environment.NewLine}";
                formatedOutput += $"## Url{Environment.NewLine}`{TokenRegex().Replace(url, "***")}`{Environment.NewLine}{Environment.NewLine}";
                formatedOutput += $"## Status code{Environment.NewLine}`{(int)result.ResponseCode} {result.ResponseCode}`{Environment.NewLine}{Environment.NewLine}";

                if (postData != null)
                {
                    var data = await postData.ReadAsStringAsync();

                    formatedOutput += $"## Request message{Environment.NewLine}`{data}`{Environment.NewLine}{Environment.NewLine}";
                }

                formatedOutput += $"## Time{Environment.NewLine}`{stopwatch.ElapsedMilliseconds} ms`{Environment.NewLine}{Environment.NewLine}";

                formatedOutput += $"# RESPONSE{Environment.NewLine}{Environment.NewLine}";

                formatedOutput += $"## Response length{Environment.NewLine}`{responseMessage?.Length ?? 0}`{Environment.NewLine}{Environment.NewLine}";
                formatedOutput += $"## Response headers{Environment.NewLine}```{Environment.NewLine}{JsonConvert.SerializeObject(responseHeaders)}{Environment.NewLine}```{Environment.NewLine}{Environment.NewLine}";
                formatedOutput += $"## Response message{Environment.NewLine}```{Environment.NewLine}{responseMessage}{Environment.NewLine}```{Environment.NewLine}{Environment.NewLine}";

                var log = Log ?? MvxLogHost.Default;
                log?.LogInformation(formatedOutput);
            });
        }

        /// <summary>
        /// Serializes an object to camel-cased JSON and wraps it as a UTF-8 application/json body
        /// for Post; for example, a property UserName is sent as userName.
        /// </summary>
        protected static StringContent ToStringContent(object data)
        {
            var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            }) ?? string.Empty;

            var content = new StringContent(json, Encoding.UTF8, "application/json");
            return content;
        }

        /// <summary>
        /// Throws ArgumentNullException on a null or empty URL. It throws ConnectionException when
        /// the request fails, and a plain Exception with the parser's error text when the body
        /// cannot be parsed. With responseCaching on, a cached result for the exact final URL skips
        /// the network call.
        /// </summary>
        public virtual async Task<TModel> Get<TModel>(string url, string apiToken, string? errorMessage = null, CancellationToken? cancellationToken = null, bool responseCaching = false, long cacheLifetimeSeconds = 0L, string? version = "2.5") where TModel : class
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }

            // A URL that already has a query string gets &token=, otherwise ?token=. For example,
            // table/?filterId=5 becomes table/?filterId=5&token=T, while games/ becomes
            // games/?token=T.
            if (url.Contains('&') || url.Contains('?'))
            {
                url += "&token=" + apiToken;
            }
            else
            {
                url += "?token=" + apiToken;
            }

            // The token is always added before this, so & is the right separator. Passing null
            // leaves out the version; the default adds &v=2.5.
            if (version is not null)
            {
                url += "&v=" + version;
            }

            var stopWatch = Stopwatch.StartNew();

            var responseResult = new RequestResult();
            // The lookup uses the URL after the token and version were added, so entries are kept
            // separately per token and version. On a hit, the out parameter replaces the empty
            // RequestResult.
            if (responseCaching && ApiCache.TryLoadGetResult(url, out responseResult))
            {
                // Results are taken from cache. Nothing to do with responseResult
            }
            else
            {
                responseResult = await ConnectionService.GET(url, cancellationToken);
                // Only successful responses are stored, so a failure is retried on the next call
                // rather than replayed.
                if (responseResult.Succeeded && responseCaching)
                {
                    ApiCache?.Add(url, cacheLifetimeSeconds, responseResult);
                }
            }

            stopWatch.Stop();

            // The stopwatch also covers the cache lookup, so on a hit the logged time is just the
            // lookup.
            WriteInOutput(url, responseResult, stopWatch);

            if (responseResult.Succeeded)
            {
                var result = ParseService.Parse<TModel>(responseResult);
                if (result.Successful)
                {
                    return result.ParsedObject!;
                }
                else
                {
                    throw new Exception(result.Error!);
                }
            }
            else
            {
                throw new ConnectionException(responseResult);
            }
        }

        /// <summary>
        /// The generic Get with caching on when cacheTime, in seconds, is above zero.
        /// </summary>
        public virtual Task<TModel> Get<TModel>(string url, string apiToken, long cacheTime, string? errorMessage = null, CancellationToken? cancellationToken = null) where TModel : class
        {
            // The call leaves version at its default, so these requests carry &v=2.5.
            return Get<TModel>(url, apiToken, errorMessage, cancellationToken, cacheTime > 0, cacheTime);
        }

        /// <summary>
        /// Uses the same token handling as the generic Get, but adds no version and does no caching
        /// or parsing. It only checks for success and throws ConnectionException otherwise.
        /// </summary>
        public virtual async Task Get(string url, string apiToken, string? errorMessage = null, CancellationToken? cancellationToken = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }

            if (url.Contains('&') || url.Contains('?'))
            {
                url += "&token=" + apiToken;
            }
            else
            {
                url += "?token=" + apiToken;
            }

            var stopWatch = Stopwatch.StartNew();

            var responseResult = await ConnectionService.GET(url, cancellationToken);

            stopWatch.Stop();

            WriteInOutput(url, responseResult, stopWatch);

            if (responseResult.Succeeded)
            {
                return;
            }
            else
            {
                throw new ConnectionException(responseResult);
            }
        }

        public virtual async Task<TModel> Post<TModel>(string url, string? errorMessage = null, CancellationToken? cancellationToken = null, bool responseCaching = false, long cacheLifetimeSeconds = 0L) where TModel : class
        {
            // Sends an empty text/plain body. All such calls hash the same empty string, so their
            // cache key is effectively the URL alone.
            return await Post<TModel>(url, new StringContent("", Encoding.UTF8, "text/plain"), errorMessage, cancellationToken, responseCaching, cacheLifetimeSeconds);
        }

        /// <summary>
        /// Unlike Get, this adds no token or version to the URL, so any credentials must already be
        /// in the URL or the body.
        /// </summary>
        public virtual async Task<TModel> Post<TModel>(string url, HttpContent postData, string? errorMessage = null, CancellationToken? cancellationToken = null, bool responseCaching = false, long cacheLifetimeSeconds = 0L) where TModel : class
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }

            if (postData == null)
            {
                throw new ArgumentNullException(nameof(postData));
            }

            var stopWatch = Stopwatch.StartNew();

            // Determine HASH
            var postDataStr = await postData.ReadAsStringAsync();
            // Hashing the body text lets two posts to the same URL with different fields get
            // separate cache entries.
            var hashValue = MD5Core.GetHashString(postDataStr)!;

            var responseResult = new RequestResult();
            if (responseCaching && ApiCache.TryLoadPostResult(url, hashValue, out responseResult))
            {
                // Results are taken from cache. Nothing to do with responseResult
            }
            else
            {
                responseResult = await ConnectionService.POST(url, postData, cancellationToken);
                if (responseResult.Succeeded && responseCaching)
                {
                    ApiCache?.Add(url, hashValue, cacheLifetimeSeconds, responseResult);
                }
            }

            stopWatch.Stop();

            WriteInOutput(url, responseResult, stopWatch, postData);

            if (responseResult.Succeeded)
            {
                var result = ParseService.Parse<TModel>(responseResult);
                if (result.Successful)
                {
                    return result.ParsedObject!;
                }
                else
                {
                    throw new Exception(result.Error);
                }
            }
            else
            {
                throw new ConnectionException(responseResult);
            }
        }

        /// <summary>
        /// Untyped POST with no caching and no parsing; it only checks for success.
        /// </summary>
        public virtual async Task Post(string url, HttpContent postData, string? errorMessage = null, CancellationToken? cancellationToken = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }

            if (postData == null)
            {
                throw new ArgumentNullException(nameof(postData));
            }

            var stopWatch = Stopwatch.StartNew();

            var responseResult = await ConnectionService.POST(url, postData, cancellationToken);

            stopWatch.Stop();

            WriteInOutput(url, responseResult, stopWatch, postData);

            if (responseResult.Succeeded)
            {
                return;
            }
            else
            {
                throw new ConnectionException(responseResult);
            }
        }
    }
}
