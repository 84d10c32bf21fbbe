using System.Net.Http.Headers;
using Ardalis.GuardClauses;
using Microsoft.Net.Http.Headers;
using IxvaTro.Common.Server;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Request header extensions for HTTP and WebSocket requests.
/// </summary>
public static class RequestHeadersExtensions
{
    /// <summary>
    /// Sets given header and its value in the <see cref="HttpRequestHeaders"/> type.
    /// </summary>
    ///
    /// <param name="headers">Request header structure.</param>
    /// <param name="name">The name of header. If already set, its value is replaced by <paramref name="value" />.</param>
    /// <param name="value">The value of the header. Lowercase is recommended.</param>
    public static void Set(this HttpRequestHeaders headers, string name, string value)
    {
        Guard.Against.Null(headers);

        // Add would keep the earlier values, so the header is removed first to replace it.
        if (headers.Contains(name))
        {
            // the header is going to be overwritten
            headers.Remove(name);
        }

        headers.Add(name, value);
    }

    /// <summary>
    /// Sets remote host endpoint host or FQDN name into 'Host' header of the given <paramref name="headers"/> of an HTTP or WebSocket request.
    /// </summary>
    ///
    /// <param name="headers">Request header structure.</param>
    /// <param name="remoteEndpoint">Endpoint of the remote host to which the HTTP/WebSocket request will be sent.</param>
    public static void SetHostName(this HttpRequestHeaders headers, BasicEndpoint remoteEndpoint)
    {
        Guard.Against.Null(headers);
        Guard.Against.Null(remoteEndpoint);

        // The FQDN is preferred because name-based servers route on it; the host is the fallback.
        headers.Set(HeaderNames.Host, remoteEndpoint.Fqdn ?? remoteEndpoint.Host);
    }

    /// <summary>
    /// Sets remote host endpoint host or FQDN name into 'Host' header of the given <paramref name="headers"/> of an HTTP or WebSocket request.
    /// </summary>
    ///
    /// <param name="headers">Request header structure.</param>
    /// <param name="remoteEndpoint">Endpoint of the remote host to which the HTTP/WebSocket request will be sent.</param>
    public static void SetHostName(this IDictionary<string, string> headers, BasicEndpoint remoteEndpoint)
    {
        Guard.Against.Null(headers);
        Guard.Against.Null(remoteEndpoint);

        headers[HeaderNames.Host] = remoteEndpoint.Fqdn ?? remoteEndpoint.Host;
    }

    /// <summary>
    /// Sets cluster authentication headers into the <see cref="HttpRequestHeaders"/> type.
    /// </summary>
    ///
    /// <param name="headers">Request header structure.</param>
    /// <param name="serverId">Source machine's UUID</param>
    /// <param name="clusterSessionToken">Access token issued by the hypervisor.</param>
    public static void SetClusterAuth(this HttpRequestHeaders headers, string serverId, string clusterSessionToken)
    {
        Guard.Against.Null(headers);
        Guard.Against.Null(serverId);

        // The token is not null-checked, unlike the server id.
        headers.Set("X-Cluster-Session-Token", clusterSessionToken);
        headers.Set("x-avg-src-node", serverId);
    }

    /// <summary>
    /// Sets cluster authentication headers into the <see cref="IDictionary{string,string}"/> type.
    /// </summary>
    ///
    /// <param name="headers">Request header structure.</param>
    /// <param name="serverId">Source machine's UUID</param>
    /// <param name="clusterSessionToken">Access token issued by the hypervisor. If already set, its value is replaced by <paramref name="clusterSessionToken" />.</param>
    public static void SetClusterAuth(this IDictionary<string, string> headers, string serverId, string clusterSessionToken)
    {
        Guard.Against.Null(headers);
        Guard.Against.Null(serverId);

        headers["X-Cluster-Session-Token"] = clusterSessionToken;
        headers["x-avg-src-node"] = serverId;
    }
}
