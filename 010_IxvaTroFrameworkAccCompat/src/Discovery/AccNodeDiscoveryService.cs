using Ardalis.GuardClauses;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccCompat.Services;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using Pb.CmnSys.Nodes;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Finds the ACC server through the configured endpoint (its API answers on AccEndpointConfig.AccPort)
/// and describes it as an AccServerNode.
/// </summary>
public class AccNodeDiscoveryService(AccEndpointConfig endpointConfig, IAccNodesServiceClient nodesClient) : IAccNodeDiscoveryService
{
    private readonly AccEndpointConfig endpointConfig = Guard.Against.Null(endpointConfig);
    private readonly IAccNodesServiceClient nodesClient = Guard.Against.Null(nodesClient);

    public async Task<AccServerNode?> GetDiscoveredNodeAsync(CancellationToken cancellationToken = default)
    {
        var host = endpointConfig.Host;
        var port = endpointConfig.AccPort;
        try
        {
            var node = await nodesClient.PokeAsync(host, port, default, cancellationToken).ConfigureAwait(false);
            return node is null ? null : ToServerNode(node, host, port);
        }
        catch (Exception e) when (e is HttpRequestException or TaskCanceledException or IxvaTro.AccClient.Exceptions.AccRequestException)
        {
            this.Logger().Debug(e, "No ACC server answered at {Host}:{Port}", host, port);
            return null;
        }
    }

    /// <summary>
    /// Only the server reached through the configured endpoint is known here; any other id is not
    /// found.
    /// </summary>
    public async Task<AccServerNode?> ResolveAsync(Guid serverId)
    {
        var node = await GetDiscoveredNodeAsync().ConfigureAwait(false);
        return node?.ServerId == serverId ? node : null;
    }

    private static AccServerNode ToServerNode(Node node, string host, int port)
    {
        var endpoint = new BasicEndpoint(host, port);
        return new AccServerNode
        {
            ServerId = new Guid(node.NodeId.ToByteArrayString()),
            ServerName = node.NodeClient?.MachineName ?? string.Empty,
            NodeHost = host,
            NodePort = port,
            HttpEndpoints = [endpoint]
        };
    }
}
