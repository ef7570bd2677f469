/*
 * Parses app deep links into a key, numbered path arguments and query parameters using only string
 * splitting, percent-decoding each argument and parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Norvarel.Core.Extensions;

public static class StringExtensions
{
    /// <summary>
    /// Splits a link such as "norvarel://match/123?tab=info" into its key ("match"), its path
    /// arguments numbered from "1" ({"1": "123"}) and its query parameters; null when there is no
    /// key.
    /// </summary>
    public static Tuple<string, IDictionary<string, string>, IDictionary<string, string>> ParseDeeplink(this string deeplink)
    {
        if (string.IsNullOrWhiteSpace(deeplink))
            return null;

        var link = deeplink.Trim();
        var schemeEnd = link.IndexOf("://", StringComparison.Ordinal);
        // Everything before "://" is dropped; a link without a scheme is parsed from its start.
        if (schemeEnd >= 0)
            link = link.Substring(schemeEnd + 3);

        var queryStart = link.IndexOf('?');
        var query = queryStart >= 0 ? link.Substring(queryStart + 1) : string.Empty;
        var path = queryStart >= 0 ? link.Substring(0, queryStart) : link;

        // Empty segments are dropped, so "match//123/" yields match and 123, and a link of only
        // slashes has no key.
        var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (segments.Length == 0)
            return null;

        IDictionary<string, string> args = new Dictionary<string, string>();
        for (var i = 1; i < segments.Length; i++)
            args[i.ToString()] = Uri.UnescapeDataString(segments[i]);

        // Each pair splits on its first '=', so values may contain '='. Duplicate names keep the
        // last value and a bare name maps to empty, e.g. "tab=a&tab=b&x" gives tab=b and x="".
        IDictionary<string, string> queryParams = query
            .Split('&', StringSplitOptions.RemoveEmptyEntries)
            .Select(pair => pair.Split('=', 2))
            .GroupBy(pair => Uri.UnescapeDataString(pair[0]))
            .ToDictionary(g => g.Key, g => g.Last().Length > 1 ? Uri.UnescapeDataString(g.Last()[1]) : string.Empty);

        // Only the key is lowercased; arguments and parameters keep their case.
        return Tuple.Create(segments[0].ToLowerInvariant(), args, queryParams);
    }
}
