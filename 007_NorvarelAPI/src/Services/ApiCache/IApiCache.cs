/*
 * Caches RequestResult objects by URL with a lifetime in seconds; POST results are also keyed by a
 * hash.
 */
using ConnectionBase.Services;

namespace Norvarel.API.Services.ApiCache
{
    public interface IApiCache
    {
        void Add(string url, long lifetimeInSeconds, RequestResult result);
        void Add(string url, string hash, long lifetimeInSeconds, RequestResult result);
        bool TryLoadGetResult(string url, out RequestResult result);
        /// <summary>
        /// Must get the same url and hash that were passed to the four-argument Add.
        /// </summary>
        bool TryLoadPostResult(string url, string hash, out RequestResult result);
        void ClearCache(string urlPart);
        void ClearCache();
    }
}
