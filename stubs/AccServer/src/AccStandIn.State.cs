// Stand-in for the Acc server: its state (users, sessions, directory, events, cluster members) and
// the operations a test or operator performs on it.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Threading.Channels;
using Google.Protobuf;
using Pb.CmnSys.Notifications;

namespace AccServer;

public sealed partial class AccStandIn
{
    private readonly ConcurrentDictionary<string, (string Password, Guid UserId)> users = new(StringComparer.OrdinalIgnoreCase);
    private readonly ConcurrentDictionary<Guid, StandInSession> sessions = new();
    private readonly ConcurrentDictionary<string, PendingLogin> pendingLogins = new(StringComparer.Ordinal);
    private readonly ConcurrentDictionary<string, Pb.CmnSys.Directory.Entry> directory = new(StringComparer.Ordinal);
    private readonly ConcurrentDictionary<Guid, OpenView> views = new();
    private readonly ConcurrentQueue<Pb.CmnSys.Events.Event> events = new();
    private readonly ConcurrentDictionary<Guid, string> clusterMembers = new();
    private long nextEventId;

    /// <summary>Events received through EventsRpc.EventSend, in arrival order.</summary>
    public IReadOnlyCollection<Pb.CmnSys.Events.Event> ReceivedEvents => events.ToArray();

    /// <summary>Sessions currently logged in.</summary>
    public IReadOnlyCollection<StandInSession> Sessions => sessions.Values.ToArray();

    /// <summary>Servers joined to this node's cluster.</summary>
    public IReadOnlyDictionary<Guid, string> ClusterMembers => clusterMembers;

    /// <summary>How many logins (of any kind) succeeded.</summary>
    public int LoginCount => loginCount;
    private int loginCount;

    public void AddUser(string username, string password) => users[username] = (password, Guid.NewGuid());

    /// <summary>Stores an entry holding the message as an extended iota attribute "val".</summary>
    public void PutEntry(string path, IMessage value)
    {
        var entry = new Pb.CmnSys.Directory.Entry { Path = path };
        entry.Attributes.Add(new Pb.CmnSys.Directory.Attribute
        {
            Name = "val",
            Value = new Pb.CmnSys.Iota
            {
                Type = Pb.CmnSys.IotaType.Extended,
                IotaExtended = new Pb.CmnSys.IotaExtended { Val = value.ToByteString(), ExtensionType = value.GetType().Name }
            }
        });
        directory[path] = entry;
    }

    /// <summary>
    /// Ends a session on the server side (as an administrator would) and tells its notification
    /// stream with a forced-logout notification.
    /// </summary>
    public bool ForceLogout(Guid sessionId)
    {
        if (!sessions.TryRemove(sessionId, out var session))
        {
            return false;
        }

        session.Notifications.Writer.TryWrite(new Notification
        {
            NotificationType = NotificationType.NotificationForcedLogout,
            TimestampMs = (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            NotificationForcedLogout = new NotificationForcedLogout()
        });
        session.Notifications.Writer.TryComplete();
        return true;
    }

    private StandInSession? FindSession(byte[]? token)
    {
        if (token is null || token.Length == 0)
        {
            return null;
        }

        return sessions.Values.FirstOrDefault(s => CryptographicOperations.FixedTimeEquals(s.Token, token));
    }

    private StandInSession OpenSession(Guid userId, string username, Guid clientId, string? clientName, System.Net.IPAddress? clientIp)
    {
        var session = new StandInSession(Guid.NewGuid(), RandomNumberGenerator.GetBytes(32), userId, username, clientId, clientName, clientIp);
        sessions[session.Id] = session;
        Interlocked.Increment(ref loginCount);
        return session;
    }

    private sealed record PendingLogin(string Username, Guid ClientId, string? ClientName, System.Net.IPAddress? ClientIp)
    {
        public Guid? AuthenticatedUser { get; set; }
    }

    private sealed record OpenView(Guid Id, Guid SessionId, IReadOnlyList<string> Paths, bool Writable);
}

/// <summary>A logged-in session of the stand-in.</summary>
public sealed class StandInSession(Guid id, byte[] token, Guid userId, string username, Guid clientId, string? clientName, System.Net.IPAddress? clientIp)
{
    private int channels;

    public Guid Id { get; } = id;
    public byte[] Token { get; } = token;
    public Guid UserId { get; } = userId;
    public string Username { get; } = username;
    public Guid ClientId { get; } = clientId;
    public string? ClientName { get; } = clientName;
    public System.Net.IPAddress? ClientIp { get; } = clientIp;
    public Channel<Notification> Notifications { get; } = Channel.CreateUnbounded<Notification>();

    /// <summary>Notification streams opened by the client so far.</summary>
    public int NotificationStreams => channels;

    internal int NextChannel() => Interlocked.Increment(ref channels);
}
