/*
 * Client contract that pokes a host and port for its Node details or pings it for a boolean
 * result.
 */
namespace IxvaTro.Framework.AccCompat.Discovery;

using IxvaTro.AccClient.Models;
using Pb.CmnSys.Nodes;

public interface IAccNodesServiceClient
{
    Task<Node> PokeAsync(string host, int port, Guid serverId = default, CancellationToken cancellationToken = default);
    Task<bool> PingAsync(string host, int port, Guid serverId);
}
