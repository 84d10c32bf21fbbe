using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Session;
using Pb.CmnSys.Nodes;
using Pb.Rpc.SvcNodes;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Talks to the Nodes service of the ACC server at a given host and port, without a login: each
/// call uses a token-less session that only names the endpoint (and the server expected there).
/// </summary>
public class AccNodesServiceClient(IAccClientFactory clientFactory) : IAccNodesServiceClient
{
    private readonly IAccClientFactory clientFactory = Guard.Against.Null(clientFactory);

    public async Task<Node> PokeAsync(string host, int port, Guid serverId = default, CancellationToken cancellationToken = default)
    {
        using var client = clientFactory.NewRpcClient(EndpointSession(host, port, serverId));
        var result = await client.SendRequest<PokeReq, PokeRsp>(new AccRequest<PokeReq>(new PokeReq()) { Service = AccClientServiceType.Nodes }, cancellationToken)
            .ConfigureAwait(false);
        result.HttpResponse.EnsureSuccessStatusCode();
        return result.Data?.Node;
    }

    /// <summary>
    /// The request is addressed to serverId, so another node answering at that address refuses it.
    /// </summary>
    public async Task<bool> PingAsync(string host, int port, Guid serverId)
    {
        try
        {
            using var client = clientFactory.NewRpcClient(EndpointSession(host, port, serverId));
            var result = await client.SendMessage<PingReq, PingRsp>(AccClientServiceType.Nodes, new PingReq()).ConfigureAwait(false);
            return result.HttpResponse.IsSuccessStatusCode;
        }
        catch (Exception e) when (e is HttpRequestException or IxvaTro.AccClient.Exceptions.AccRequestException or TaskCanceledException)
        {
            return false;
        }
    }

    private static IAccSession EndpointSession(string host, int port, Guid serverId) =>
        new BasicAccSession { ServerInfo = new AccServerInfo { ServerHost = host, ServerPort = port, ServerId = serverId } };
}
