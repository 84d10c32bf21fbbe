using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// Base for services that open a fresh RPC client per call; the caller disposes each client.
/// </summary>
public abstract class AccBaseService
{
    private readonly IAccClientFactory clientFactory;

    protected AccBaseService(IAccClientFactory clientFactory)
    {
        this.clientFactory = Guard.Against.Null(clientFactory);
    }

    protected IAccRpcClient NewRpcClient(IAccSession session) => clientFactory.NewRpcClient(Guard.Against.Null(session));
}
