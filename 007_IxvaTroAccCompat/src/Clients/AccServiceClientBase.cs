/*
 * Base class for RPC-backed service clients. It binds one RPC client to one service type and
 * records the cluster, server and session ids of the session it was built from. Derived classes
 * call SendMessageAsync, which turns a non-success HTTP status into an exception and otherwise
 * returns the decoded reply. Dispose releases the RPC client.
 */
using System;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Google.Protobuf;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Clients;

public class AccServiceClientBase : IDisposable
{
    private readonly AccClientServiceType serviceType;
    private readonly IAccRpcClient accClient;

    private bool disposed;

    /// <summary>
    /// Builds a new RPC client for the session. A null factory throws before any client is created.
    /// </summary>
    protected AccServiceClientBase(IAccSession session, IAccClientFactory clientFactory, AccClientServiceType serviceType)
        : this(session, Guard.Against.Null(clientFactory).NewRpcClient(session), serviceType)
    {
    }

    protected AccServiceClientBase(IAccSession session, IAccRpcClient accClient, AccClientServiceType serviceType)
    {
        Guard.Against.Null(session);
        this.serviceType = serviceType;
        this.accClient = Guard.Against.Null(accClient);
        // ClusterId is taken from the session's site id.
        ClusterId = session.ServerInfo.SiteId;
        ServerId = session.ServerInfo.ServerId;
        SessionId = session.Id;
    }

    public Guid ClusterId { get; }

    public Guid ServerId { get; }

    public Guid SessionId { get; }


    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected async Task<TRsp> SendMessageAsync<TReq, TRsp>(TReq request, string requestName = null)
        where TReq : IMessage
        where TRsp : IMessage
    {
        var result = await accClient.SendMessage<TReq, TRsp>(serviceType, request, requestName).ConfigureAwait(false);
        // This throws on any non-success status, so callers only receive Data from a successful
        // response.
        result.HttpResponse.EnsureSuccessStatusCode();
        return result.Data;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                accClient?.Dispose();
            }

            disposed = true;
        }
    }
}
