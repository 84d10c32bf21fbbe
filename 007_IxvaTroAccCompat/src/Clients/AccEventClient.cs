/*
 * Forwards an event request to the Events service over an RPC client made for the given session,
 * and hands back the raw HTTP response of that call without checking its status.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;
using Pb.Rpc.SvcEvents;

namespace IxvaTro.AccCompat.Clients;

public class AccEventClient : IAccEventClient
{
    private readonly IAccClientFactory clientFactory;

    public AccEventClient(IAccClientFactory clientFactory)
    {
        this.clientFactory = Guard.Against.Null(clientFactory);
    }

    public async Task<HttpResponseMessage> SendEventAsync(EventSendReq eventReq, IAccSession session)
    {
        // A new RPC client is created for each call and disposed when the method returns, so no
        // client outlives a single send.
        using var rpcClient = clientFactory.NewRpcClient(session);
        return (await rpcClient.SendMessage<EventSendReq, EventSendRsp>(AccClientServiceType.Events, eventReq).ConfigureAwait(false)).HttpResponse;
    }
}
