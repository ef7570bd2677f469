// Replacement of the vendor's HTTP helper library (ConnectionBase), which no registry serves.
// It does the real work on HttpClient, with only the members that 007 and 008 call.
using System.Net;

namespace ConnectionBase.Services
{
    public enum RequestCancelReason
    {
        None,
        UserCanceled,
        Timeout,
        Offline
    }

    /// <summary>
    /// Outcome of one request: the body in ResponseMessage on success, in Error otherwise.
    /// </summary>
    public class RequestResult
    {
        public bool Succeeded { get; set; }
        public string ResponseMessage { get; set; }
        public string Error { get; set; }
        public HttpStatusCode ResponseCode { get; set; }
        public object Headers { get; set; }
        public bool RequestCanceled { get; set; }
        public RequestCancelReason RequestCancelReason { get; set; }
    }

    public interface IConnectionService
    {
        /// <summary>
        /// Sent with every request.
        /// </summary>
        IDictionary<string, string> Headers { get; }
        Task<RequestResult> GET(string url, CancellationToken? cancellationToken);
        Task<RequestResult> POST(string url, HttpContent content, CancellationToken? cancellationToken);
    }

    public class ConnectionService : IConnectionService
    {
        private readonly HttpClient _client;

        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public ConnectionService(int timeoutInSeconds = 60, HttpMessageHandler handler = null)
        {
            _client = new HttpClient(handler ?? new HttpClientHandler()) { Timeout = TimeSpan.FromSeconds(timeoutInSeconds) };
        }

        public Task<RequestResult> GET(string url, CancellationToken? cancellationToken)
            => Send(new HttpRequestMessage(HttpMethod.Get, url), cancellationToken);

        public Task<RequestResult> POST(string url, HttpContent content, CancellationToken? cancellationToken)
            => Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content }, cancellationToken);

        private async Task<RequestResult> Send(HttpRequestMessage request, CancellationToken? cancellationToken)
        {
            foreach (var header in Headers.ToList())
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);

            var token = cancellationToken ?? CancellationToken.None;
            try
            {
                using var response = await _client.SendAsync(request, token);
                var body = await response.Content.ReadAsStringAsync(token);
                return new RequestResult
                {
                    Succeeded = response.IsSuccessStatusCode,
                    ResponseCode = response.StatusCode,
                    ResponseMessage = response.IsSuccessStatusCode ? body : null,
                    Error = response.IsSuccessStatusCode ? null : body,
                    Headers = response.Headers.ToDictionary(h => h.Key, h => string.Join(",", h.Value))
                };
            }
            catch (OperationCanceledException e)
            {
                var reason = token.IsCancellationRequested ? RequestCancelReason.UserCanceled : RequestCancelReason.Timeout;
                return new RequestResult
                {
                    RequestCanceled = true,
                    RequestCancelReason = reason,
                    ResponseCode = reason == RequestCancelReason.Timeout ? HttpStatusCode.RequestTimeout : 0,
                    Error = e.Message
                };
            }
            catch (HttpRequestException e)
            {
                return new RequestResult { RequestCancelReason = RequestCancelReason.Offline, Error = e.Message };
            }
        }
    }

    public class ParseResult<T>
    {
        public bool Successful { get; set; }
        public T ParsedObject { get; set; }
        public string Error { get; set; }
    }

    public static class ParseService
    {
        public static ParseResult<T> Parse<T>(RequestResult result) where T : class
        {
            try
            {
                var parsed = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(result.ResponseMessage ?? string.Empty);
                return new ParseResult<T> { Successful = parsed != null, ParsedObject = parsed, Error = parsed == null ? "Empty response" : null };
            }
            catch (Newtonsoft.Json.JsonException e)
            {
                return new ParseResult<T> { Error = e.Message };
            }
        }
    }
}

namespace ConnectionBase.Exceptions
{
    using ConnectionBase.Services;

    public class ConnectionException : Exception
    {
        public RequestResult Result { get; }

        public ConnectionException(RequestResult result) : base(result?.Error)
        {
            Result = result;
        }
    }
}

namespace ConnectionBase
{
    /// <summary>
    /// MD5 of a string's UTF-8 bytes as lowercase hex.
    /// </summary>
    public static class MD5Core
    {
        public static string GetHashString(string input)
            => Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input ?? string.Empty)));
    }
}
