/*
 * Wraps four cluster-management RPCs: join prerequisites, join, remove and leave. Each one goes
 * through the base class, which sends to the ClusterMgmt service, throws on a non-success HTTP
 * status and otherwise returns the decoded reply.
 */
using System.Threading.Tasks;
using Pb.Rpc.SvcClusterMgmt;
using Pb.Rpc.SvcCluster;

using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// It's a "cut out part" of what the member server should have executed original.
/// </summary>
public sealed class AccJoinClient : AccServiceClientBase
{
    /// <summary>
    /// The RPC client passed in is owned from here on, so disposing this object also disposes that
    /// client.
    /// </summary>
    public AccJoinClient(IAccSession session, IAccRpcClient client)
        : base(session, client, AccClientServiceType.ClusterMgmt)
    {
    }

    public Task<GetJoinPrerequisitesRsp> JoinPrep(GetJoinPrerequisitesReq req)
    {
        return SendMessageAsync<GetJoinPrerequisitesReq, GetJoinPrerequisitesRsp>(req);
    }

    public Task<JoinRsp> Join(JoinReq req)
    {
        return SendMessageAsync<JoinReq, JoinRsp>(req);
    }

    public Task<RemoveRsp> Remove(RemoveReq req)
    {
        return SendMessageAsync<RemoveReq, RemoveRsp>(req);
    }

    public Task<LeaveRsp> Leave(LeaveReq req)
    {
        return SendMessageAsync<LeaveReq, LeaveRsp>(req);
    }
}
