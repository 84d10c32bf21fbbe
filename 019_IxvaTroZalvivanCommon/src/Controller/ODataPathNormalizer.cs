/*
 * Rewrites an OData request path into the canonical form used for routing: it drops a "Root"
 * segment in third position, turns "Server" into "Servers" plus the quoted server id, and splits
 * "Name(key)" into "Name/key". If none of the three rewrites applies, the original string is
 * returned unchanged.
 */
using Ardalis.GuardClauses;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace IxvaTro.Zalvivan.Common.Controller;

public static class ODataPathNormalizer
{
    public static string Normalize(string path, string? serverId = null)
    {
        Guard.Against.Null(path);
        var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();

        // Non-short-circuit | runs all three rewrites in order; "/tq/V1/Root/Server/Cameras(5)"
        // with id "abc" becomes "/tq/V1/Servers/'abc'/Cameras/5".
        if (!(RemoveRootSegmentIfSuperfluous(segments) | ReplaceServerWithServersAndKey(serverId, segments) | ReplaceParentheticalKeysWithKeySegments(segments)))
        {
            return path;
        }
        // The empty first element gives the joined path its leading slash; trailing and doubled
        // slashes are dropped by the split.
        segments.Insert(0, string.Empty);

        return String.Join('/', segments);
    }

    private static bool ReplaceParentheticalKeysWithKeySegments(List<string> segments)
    {
        var didReplace = false;
        for (int i = 1; i < segments.Count; ++i)
        {
            if (TryParseSegmentAsODataParenthesisFormat(segments[i], out var segment, out var key))
            {
                didReplace = true;
                segments[i] = segment;
                segments.Insert(++i, key); // increment for the next iteration to avoid re-parsing the key
            }
        }

        return didReplace;
    }

    private static bool TryParseSegmentAsODataParenthesisFormat(string pathSegment,
    [NotNullWhen(true)] out string? segment, [NotNullWhen(true)] out string? key)
    {
        // Needs word characters followed by a parenthesized remainder; "Cameras(5)" gives segment
        // "Cameras" and key "5".
        var match = Regex.Match(pathSegment, @"^(\w+)\((.+)\)$");
        if (match.Success)
        {
            segment = match.Groups[1].Value;
            key = match.Groups[2].Value;
            return true;
        }

        key = segment = null;
        return false;
    }

    private static bool ReplaceServerWithServersAndKey(string? serverId, List<string> segments)
    {
        if (serverId is not null && segments.Count > 2 && segments[2] == "Server")
        {
            segments[2] = "Servers";
            segments.Insert(3, "'" + serverId + "'");
            return true;
        }
        return false;
    }

    private static bool RemoveRootSegmentIfSuperfluous(List<string> segments)
    {
        // Requires more than three segments, so a path ending in "Root" keeps it.
        if (segments.Count > 3 && segments[2] == "Root")
        {
            segments.RemoveAt(2);
            return true;
        }
        return false;
    }
}
