// Stand-in for the Acc server: the RPC methods the Acc client calls, answered from the requests
// and the stand-in's state.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using Google.Protobuf;
using Pb.CmnSys;
using Pb.Rpc.SvcLogin;
using LoginPb = Pb.CmnSys.Login;

namespace AccServer;

public sealed partial class AccStandIn
{
    /// <summary>The store the client publishes its local login certificates to (same user, same machine).</summary>
    private const string LocalCertsStoreName = "Galrarel Unity Local Certificates";

    private void RegisterHandlers()
    {
        handlers["Login.Initiate"] = Initiate;
        handlers["Login.Authenticate"] = Authenticate;
        handlers["Login.Finalize"] = FinalizeLogin;
        handlers["Login.Logout"] = Logout;
        handlers["Nodes.Poke"] = call => new Pb.Rpc.SvcNodes.PokeRsp { Node = ThisNode(call) };
        handlers["Nodes.Ping"] = Ping;
        handlers["EventsRpc.EventSend"] = EventSend;
        handlers["Directory.ViewOpen"] = ViewOpen;
        handlers["Directory.QueryEntries"] = QueryEntries;
        handlers["Directory.ViewClose"] = ViewClose;
        handlers["ClusterMgmt.GetJoinPrerequisites"] = JoinPrerequisites;
        handlers["ClusterMgmt.Join"] = Join;
        handlers["ClusterMgmt.Leave"] = Leave;
        handlers["ClusterMgmt.Remove"] = Remove;
        RegisterDeviceHandlers();
    }

    private static StandInSession RequireSession(RpcCall call) =>
        call.Session ?? throw new RpcError((int)ErrorCodes.SessionInvalid, "No valid session token");

    private void CheckDestination(RpcCall call)
    {
        if (call.Header.HasDest && !call.Header.Dest.IsEmpty && call.Header.Dest.FromSwapped() != NodeId)
        {
            throw new RpcError((int)ErrorCodes.NotFound, $"Node {call.Header.Dest.FromSwapped()} is not this node");
        }
    }

    #region Login

    private IMessage Initiate(RpcCall call)
    {
        var req = call.Parse(InitiateReq.Parser);
        var clientId = req.ClientInfo is { HasClientId: true } ci && ci.ClientId.Length == 16 ? new Guid(ci.ClientId.Span) : Guid.NewGuid();
        var clientIp = call.Context.Connection.RemoteIpAddress?.MapToIPv4();

        if (req.OneStepLoginData is { } oneStep && !string.IsNullOrEmpty(oneStep.OauthIdToken))
        {
            // One-step login: a JWT signed with a certificate the client published to this
            // machine's local certificate store, addressed to this node and naming the user.
            var userId = VerifyLocalLoginToken(oneStep.OauthIdToken);
            var session = OpenSession(userId, req.Username, clientId, null, clientIp);
            return new InitiateRsp { Session = ToPb(session) };
        }

        var loginToken = RandomNumberGenerator.GetBytes(16);
        pendingLogins[Convert.ToHexString(loginToken)] = new PendingLogin(req.Username, clientId, null, clientIp);
        return new InitiateRsp { LoginToken = ByteString.CopyFrom(loginToken) };
    }

    private IMessage Authenticate(RpcCall call)
    {
        var req = call.Parse(AuthenticateReq.Parser);
        var pending = FindPending(req.LoginToken);
        var pair = req.Params?.CredPair ?? throw new RpcError((int)ErrorCodes.InvalidArgument, "Credentials missing");
        if (!string.Equals(pair.Username, pending.Username, StringComparison.OrdinalIgnoreCase)
            || !users.TryGetValue(pair.Username, out var user)
            || !CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(user.Password), Encoding.UTF8.GetBytes(pair.Password)))
        {
            pendingLogins.TryRemove(Convert.ToHexString(req.LoginToken.ToByteArray()), out _);
            throw new RpcError((int)ErrorCodes.LoginFailed, "Bad user name or password");
        }

        pending.AuthenticatedUser = user.UserId;
        return new AuthenticateRsp();
    }

    private IMessage FinalizeLogin(RpcCall call)
    {
        var req = call.Parse(FinalizeReq.Parser);
        var pending = FindPending(req.LoginToken);
        if (pending.AuthenticatedUser is not { } userId)
        {
            throw new RpcError((int)ErrorCodes.LoginFailed, "Login was not authenticated");
        }

        pendingLogins.TryRemove(Convert.ToHexString(req.LoginToken.ToByteArray()), out _);
        var session = OpenSession(userId, pending.Username, pending.ClientId, pending.ClientName, pending.ClientIp);
        return new FinalizeRsp { Session = ToPb(session) };
    }

    private IMessage Logout(RpcCall call)
    {
        var session = RequireSession(call);
        sessions.TryRemove(session.Id, out _);
        session.Notifications.Writer.TryComplete();
        return new LogoutRsp();
    }

    private PendingLogin FindPending(ByteString loginToken) =>
        pendingLogins.TryGetValue(Convert.ToHexString(loginToken.ToByteArray()), out var pending)
            ? pending
            : throw new RpcError((int)ErrorCodes.LoginFailed, "Unknown login token");

    private static LoginPb.Session ToPb(StandInSession session)
    {
        var pb = new LoginPb.Session
        {
            SessionId = ByteString.CopyFrom(session.Id.ToByteArray()),
            SessionToken = ByteString.CopyFrom(session.Token),
            UserInfo = new LoginPb.UserInfo { UserId = session.UserId.ToByteStringSwapped(), Username = session.Username },
            ClientInfo = new LoginPb.ClientInfo { ClientId = ByteString.CopyFrom(session.ClientId.ToByteArray()) }
        };
        if (session.ClientIp is { } ip)
        {
            pb.ClientInfo.ClientIp = new Pb.Net.AddrIp { AddrIpV4 = BitConverter.ToUInt32(ip.GetAddressBytes()) };
        }

        return pb;
    }

    /// <summary>
    /// Checks an RS256 JWT against the certificates in the local certificate store, its audience
    /// against this node and its validity window; returns the user named by its user_id claim.
    /// </summary>
    private Guid VerifyLocalLoginToken(string jwt)
    {
        var parts = jwt.Split('.');
        if (parts.Length != 3)
        {
            throw new RpcError((int)ErrorCodes.LoginFailed, "Malformed login token");
        }

        var signed = Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]);
        var signature = Base64UrlDecode(parts[2]);
        using var store = new X509Store(LocalCertsStoreName, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
        var trusted = store.Certificates.Cast<X509Certificate2>().Any(c =>
        {
            using var rsa = c.GetRSAPublicKey();
            return rsa?.VerifyData(signed, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1) == true
                   && c.NotBefore <= DateTime.Now && DateTime.Now <= c.NotAfter;
        });
        if (!trusted)
        {
            throw new RpcError((int)ErrorCodes.LoginFailed, "Login token not signed by a local certificate");
        }

        using var payload = JsonDocument.Parse(Base64UrlDecode(parts[1]));
        var root = payload.RootElement;
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (!root.TryGetProperty("aud", out var aud) || !Guid.TryParse(aud.GetString(), out var audience) || audience != NodeId)
        {
            throw new RpcError((int)ErrorCodes.LoginFailed, "Login token is for another node");
        }

        if ((root.TryGetProperty("exp", out var exp) && exp.GetInt64() < now) || (root.TryGetProperty("nbf", out var nbf) && nbf.GetInt64() > now + 60))
        {
            throw new RpcError((int)ErrorCodes.LoginFailed, "Login token expired");
        }

        return root.TryGetProperty("user_id", out var userId) && Guid.TryParse(userId.GetString(), out var id)
            ? id
            : throw new RpcError((int)ErrorCodes.LoginFailed, "Login token names no user");
    }

    private static byte[] Base64UrlDecode(string s)
    {
        s = s.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }

    #endregion

    #region Nodes

    private Pb.CmnSys.Nodes.Node ThisNode(RpcCall call) => new()
    {
        NodeId = NodeId.ToByteStringSwapped(),
        MachineId = ByteString.CopyFromUtf8(ServerName),
        NodeClient = new Pb.CmnSys.Nodes.NodeClient { MachineName = ServerName }
    };

    private IMessage Ping(RpcCall call)
    {
        CheckDestination(call);
        return new Pb.Rpc.SvcNodes.PingRsp();
    }

    #endregion

    #region Events

    private IMessage EventSend(RpcCall call)
    {
        RequireSession(call);
        var req = call.Parse(Pb.Rpc.SvcEvents.EventSendReq.Parser);
        if (req.Event is null)
        {
            throw new RpcError((int)ErrorCodes.InvalidArgument, "No event");
        }

        events.Enqueue(req.Event);
        return new Pb.Rpc.SvcEvents.EventSendRsp { EventId = (ulong)Interlocked.Increment(ref nextEventId) };
    }

    #endregion

    #region Directory

    private IMessage ViewOpen(RpcCall call)
    {
        var session = RequireSession(call);
        var req = call.Parse(Pb.Rpc.SvcDirectory.ViewOpenReq.Parser);
        var parameters = req.Params ?? throw new RpcError((int)ErrorCodes.InvalidArgument, "No view parameters");
        var missing = parameters.Required.FirstOrDefault(p => !Matching(p).Any());
        if (missing is not null)
        {
            throw new RpcError((int)ErrorCodes.NotFound, $"Required path '{missing}' does not exist");
        }

        var viewId = req.ViewId.FromSwapped();
        views[viewId] = new OpenView(viewId, session.Id, parameters.Required.Concat(parameters.Optional).ToList(),
            parameters.ViewType == Pb.CmnSys.Directory.ViewType.Write);
        return new Pb.Rpc.SvcDirectory.ViewOpenRsp();
    }

    private IMessage QueryEntries(RpcCall call)
    {
        var session = RequireSession(call);
        var req = call.Parse(Pb.Rpc.SvcDirectory.QueryEntriesReq.Parser);
        if (!views.TryGetValue(req.ViewId.FromSwapped(), out var view) || view.SessionId != session.Id)
        {
            throw new RpcError((int)ErrorCodes.NotFound, "View is not open");
        }

        var rsp = new Pb.Rpc.SvcDirectory.QueryEntriesRsp();
        // Only paths inside the view are answered.
        foreach (var path in req.Paths.Where(p => view.Paths.Any(v => Covers(v, p))))
        {
            rsp.Entries.AddRange(Matching(path));
        }

        return rsp;
    }

    private IMessage ViewClose(RpcCall call)
    {
        var session = RequireSession(call);
        var req = call.Parse(Pb.Rpc.SvcDirectory.ViewCloseReq.Parser);
        if (!views.TryGetValue(req.ViewId.FromSwapped(), out var view) || view.SessionId != session.Id)
        {
            throw new RpcError((int)ErrorCodes.NotFound, "View is not open");
        }

        views.TryRemove(view.Id, out _);
        return new Pb.Rpc.SvcDirectory.ViewCloseRsp();
    }

    private IEnumerable<Pb.CmnSys.Directory.Entry> Matching(string pattern) =>
        directory.Where(e => Covers(pattern, e.Key)).OrderBy(e => e.Key, StringComparer.Ordinal).Select(e => e.Value);

    /// <summary>'*' stands for one path segment; a pattern covers equal paths and, for a view path, the paths it matches.</summary>
    private static bool Covers(string pattern, string path)
    {
        var p = pattern.Split('/');
        var s = path.Split('/');
        return p.Length == s.Length && p.Zip(s).All(x => x.First == "*" || string.Equals(x.First, x.Second, StringComparison.Ordinal));
    }

    #endregion

    #region Cluster management

    private IMessage JoinPrerequisites(RpcCall call)
    {
        RequireSession(call);
        return new Pb.Rpc.SvcClusterMgmt.GetJoinPrerequisitesRsp();
    }

    private IMessage Join(RpcCall call)
    {
        var session = RequireSession(call);
        call.Parse(Pb.Rpc.SvcCluster.JoinReq.Parser);
        var member = call.Header.HasSource ? call.Header.Source.FromSwapped() : session.ClientId;
        clusterMembers[member] = session.ClientName ?? session.Username;
        return new Pb.Rpc.SvcCluster.JoinRsp();
    }

    private IMessage Leave(RpcCall call)
    {
        var session = RequireSession(call);
        call.Parse(Pb.Rpc.SvcCluster.LeaveReq.Parser);
        var member = call.Header.HasSource ? call.Header.Source.FromSwapped() : session.ClientId;
        if (!clusterMembers.TryRemove(member, out _))
        {
            throw new RpcError((int)ErrorCodes.NotFound, "Not a cluster member");
        }

        return new Pb.Rpc.SvcCluster.LeaveRsp();
    }

    private IMessage Remove(RpcCall call)
    {
        RequireSession(call);
        call.Parse(Pb.Rpc.SvcClusterMgmt.RemoveReq.Parser);
        var member = call.Header.HasDest ? call.Header.Dest.FromSwapped() : Guid.Empty;
        if (!clusterMembers.TryRemove(member, out _))
        {
            throw new RpcError((int)ErrorCodes.NotFound, "Not a cluster member");
        }

        return new Pb.Rpc.SvcClusterMgmt.RemoveRsp();
    }

    #endregion
}
