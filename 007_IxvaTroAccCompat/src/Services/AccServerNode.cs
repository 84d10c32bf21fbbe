using IxvaTro.AccClient.Models;
using IxvaTro.Common.Server;

namespace IxvaTro.AccCompat.Services;

/// <summary>
/// Server node on which AccServer is running.
/// </summary>
public record AccServerNode
{
    /// <summary>
    /// Acc Connected cluster id.
    /// </summary>
    public Guid ClusterId { get; init; }

    /// <summary>
    /// Acc Connected cluster friendly name.
    /// </summary>
    public string ClusterName { get; init; } = null!;

    /// <summary>
    /// AccServer API TCP address.
    /// </summary>
    public string NodeHost { get; init; } = "127.0.0.1";

    /// <summary>
    /// AccServer API TCP port.
    /// </summary>
    public int NodePort { get; init; } = 38881;

    /// <summary>
    /// Current Acc Connected server id.
    /// </summary>
    public Guid ServerId { get; init; }

    /// <summary>
    /// Current Acc Connected server version.
    /// </summary>
    public Version? ServerVersion { get; init; }

    /// <summary>
    /// Current Acc Connected server friendly name.
    /// </summary>
    public string ServerName { get; init; } = string.Empty;

    /// <summary>
    /// List of Acc Connected HTTP endpoints.
    /// </summary>
    public IEnumerable<BasicEndpoint> HttpEndpoints { get; init; } = Enumerable.Empty<BasicEndpoint>();

    /// <summary>
    /// Casts current instance to <see cref="AccServerInfo"/>.
    /// </summary>
    public AccServerInfo ToServerInfo() =>
        new()
        {
            SiteId = ClusterId,
            ServerHost = NodeHost,
            ServerPort = NodePort,
            ServerId = ServerId,
            ServerName = ServerName
        };
}
