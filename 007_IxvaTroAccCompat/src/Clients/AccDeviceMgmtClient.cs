/*
 * The three public requests all go through SendAsync. It checks the request, opens an RPC client
 * for the session, sends on the DeviceMgmt service, throws on a failed HTTP status and otherwise
 * returns the response body.
 */
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;
using Pb.Rpc.SvcDeviceMgmt;

namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// Device management requests, each through a fresh RPC client for the given session.
/// </summary>
public class AccDeviceMgmtClient : AccBaseService, IAccDeviceMgmtClient
{
    public AccDeviceMgmtClient(IAccClientFactory clientFactory) : base(clientFactory)
    {
    }

    public Task<GetDevicesConnectionInfoRsp> GetDevicesCredentialsAsync(GetDevicesConnectionInfoReq getDevicesConnectionInfoReq, IAccSession session) =>
        SendAsync<GetDevicesConnectionInfoReq, GetDevicesConnectionInfoRsp>(getDevicesConnectionInfoReq, session);

    public Task<DeviceCmdRsp> SendDeviceCommandRequest(DeviceCmdReq request, IAccSession session) =>
        SendAsync<DeviceCmdReq, DeviceCmdRsp>(request, session);

    /// <summary>The service names this method MakeRequest, not after its request type.</summary>
    public Task<DmRsp> SendDeviceRequest(DmReq request, IAccSession session) =>
        SendAsync<DmReq, DmRsp>(request, session, "MakeRequest");

    /// <summary>
    /// A null requestName leaves SendMessage to name the request itself; only SendDeviceRequest
    /// overrides it.
    /// </summary>
    private async Task<TRsp> SendAsync<TReq, TRsp>(TReq request, IAccSession session, string? requestName = null)
        where TReq : Google.Protobuf.IMessage
        where TRsp : Google.Protobuf.IMessage
    {
        Guard.Against.Null(request);
        // Because of using, the client is disposed only after the awaited send and the status
        // check finish, whether they succeed or throw.
        using var client = NewRpcClient(session);
        var result = await client.SendMessage<TReq, TRsp>(AccClientServiceType.DeviceMgmt, request, requestName).ConfigureAwait(false);
        // A non-success status throws HttpRequestException here, so callers never receive Data
        // from a failed response.
        result.HttpResponse.EnsureSuccessStatusCode();
        return result.Data;
    }
}
