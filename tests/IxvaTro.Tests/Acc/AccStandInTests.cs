/*
 * Runs the Acc client against an AccStandIn on loopback. xUnit builds a new instance of the class
 * for each test, so each test gets a fresh server through InitializeAsync. The helpers below build
 * discovery, the system session manager and credential logins from one shared clientFactory and
 * the endpoint worked out at start. Each test seeds the server with users or directory entries and
 * drives the client. It then checks what the client returned and what the server recorded in its
 * Sessions, ReceivedEvents and notification streams.
 */
using AccServer;
using AutoMapper;
using Google.Protobuf;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Models;
using IxvaTro.AccClient.Notifications;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Clients.Extensions;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.AccCompat.Session;
using IxvaTro.Framework.AccCompat.Audit;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.AccCompat.Session;
using IxvaTro.Framework.Api.Authorization.Audit;
using IxvaTro.Framework.Api.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Pb.CmnSys;
using Pb.CmnSys.Bookmarks;
using Pb.CmnSys.Notifications;
using Pb.CmnSys.Users;
using Events = global::Pb.CmnSys.Events;
using Xunit;

namespace IxvaTro.Tests.Acc;

/// <summary>
/// The Acc client (006/007/010) against the Acc stand-in (stubs/AccServer) on loopback HTTPS; the
/// stand-in's CA is installed by stubs/AccServer/install-cert.sh.
/// </summary>
public sealed partial class AccStandInTests : IAsyncLifetime
{
    private readonly AccStandIn standIn = new();
    private readonly AccClientFactory clientFactory = new();
    /// <summary>
    /// Set only in InitializeAsync, because the port is known only once the server has started.
    /// </summary>
    private AccEndpointConfig endpoint = null!;

    public async Task InitializeAsync()
    {
        // StartAsync is given no port, so the server picks one; with Port 5001 the endpoint gets
        // BasePort 5000.
        await standIn.StartAsync();
        // The ACC API answers on the port after the base port.
        endpoint = new AccEndpointConfig { Host = "127.0.0.1", BasePort = standIn.Port - 1 };
    }

    public async Task DisposeAsync()
    {
        // Runs after every test, since each test has its own instance, factory and server.
        clientFactory.Dispose();
        await standIn.DisposeAsync();
    }

    /// <summary>
    /// Builds a new discovery service on each call; it asks the nodes service at the endpoint for
    /// the node that logins then use.
    /// </summary>
    private AccNodeDiscoveryService Discovery() => new(endpoint, new AccNodesServiceClient(clientFactory));

    /// <summary>
    /// The 100 ms login attempt period keeps the wait between attempts short, well inside the 30 s
    /// the tests allow for a session. Each manager gets its own discovery service.
    /// </summary>
    private AccSystemSessionManager SystemSessionManager() =>
        new(new AccLoginServiceClient(clientFactory), clientFactory, Discovery(),
            new FixedConfig<AccAuthenticationConfig>(new AccAuthenticationConfig { SystemSessionLoginAttemptPeriod = TimeSpan.FromMilliseconds(100) }));

    /// <summary>
    /// Discovers the node and, unless the caller passes a session, fills ServerInfo from it before
    /// logging in. The session comes back whether or not the login succeeded.
    /// </summary>
    private async Task<BasicAccSession> CredentialSessionAsync(string user, string password, RecordingSession? session = null)
    {
        var node = await Discovery().GetDiscoveredNodeAsync();
        Assert.NotNull(node);
        session ??= new RecordingSession { ServerInfo = node.ToServerInfo() };
        var loggedIn = await new AccLoginServiceClient(clientFactory).CredentialLoginAsync(session, user, password);
        // Holds in both directions: a true result must leave a session token, and a false one must
        // leave none.
        Assert.Equal(loggedIn, session.SessionToken.Count > 0);
        return session;
    }

    [Fact]
    public async Task SystemSessionLogsInAndInstallationAuditEventReachesServer()
    {
        var manager = SystemSessionManager();
        // WaitAsync bounds the login at 30 s, so a server that never accepts fails the test
        // instead of hanging it.
        var session = await manager.GetSystemSessionAsync().WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Equal(standIn.NodeId, session.ServerInfo.ServerId);
        // The server must hold a session with the same id, which shows the login reached it.
        Assert.Contains(standIn.Sessions, s => s.Id == session.Id);

        // An empty service provider: nothing is registered in it for the service client factory.
        var services = new ServiceCollection().BuildServiceProvider();
        // Mapped as 015's LocalUpdateMappingProfile maps SiteUpgradeAuditRecord -> Event: same type and time.
        var mapper = new MapperConfiguration(c => c.CreateMap<InstallationAuditRecord, Events.Event>(MemberList.None)
            .ForMember(d => d.EventType, m => m.MapFrom(_ => Events.EventType.EventUserSiteUpgrade))
            .ForMember(d => d.Timestamp, m => m.MapFrom(r => r.At.ToUnixTimeMilliseconds()))).CreateMapper();
        // The auditor is handed the system session manager above for its session.
        var auditor = new AccAuditor(mapper, new AccServiceClientFactory(clientFactory, services), manager);
        // 1_700_000_000_000 ms goes in as At and comes out of ToUnixTimeMilliseconds unchanged. It
        // is checked as the event's Timestamp below.
        await auditor.Report(new InstallationAuditRecord { UserName = "installer", At = DateTimeOffset.FromUnixTimeMilliseconds(1_700_000_000_000) });

        var received = Assert.Single(standIn.ReceivedEvents);
        Assert.Equal(Events.EventType.EventUserSiteUpgrade, received.EventType);
        Assert.Equal(1_700_000_000_000, received.Timestamp);
        // The mapper sets only type and time, yet the event must carry the server's name as its
        // originating server.
        Assert.Equal(standIn.ServerName, received.OriginatingServerName);
        await manager.DisposeAsync();
    }

    [Fact]
    public async Task DirectoryQueryReturnsEntriesTheServerHolds()
    {
        // The user must exist before the login below, and the bookmark is stored at its path
        // before the query runs.
        standIn.AddUser("operator", "s3cret");
        var bookmark = new Bookmark { Name = "Front door" };
        standIn.PutEntry("/Setup/Storage/Bookmarks/Configuration/0a1b", bookmark);
        var session = await CredentialSessionAsync("operator", "s3cret");

        using var directory = new AccDirectoryServiceClient(session, clientFactory);
        var bookmarks = new List<Bookmark>();
        await foreach (var b in directory.GetBookmarksAsync())
        {
            bookmarks.Add(b);
        }

        // Protobuf messages compare by value, so this passes only when exactly one bookmark equal
        // to the stored one comes back.
        Assert.Equal([bookmark], bookmarks);
    }

    [Fact]
    public async Task AccessInfoQueryWithoutViewIdReturnsEntriesTheServerHolds()
    {
        standIn.AddUser("operator", "s3cret");
        // A Gid of type Guid whose id is the two bytes 1 and 2; the entry must come back equal to
        // this value.
        var accessInfo = new AccessInfo { EntryGid = new Gid { Type = GidType.Guid, Id = ByteString.CopyFrom(1, 2) } };
        standIn.PutEntry("/Setup/Users/AccessInfos/0a1b", accessInfo);
        var session = await CredentialSessionAsync("operator", "s3cret");

        using var directory = new AccDirectoryServiceClient(session, clientFactory);
        var accessInfos = new List<AccessInfo>();
        await foreach (var a in directory.GetAccessInfosAsync())
        {
            accessInfos.Add(a);
        }

        Assert.Equal([accessInfo], accessInfos);
    }

    [Fact]
    public void NotificationSliceNumbersCountFromZero()
    {
        // Stream.Null gives the operation nothing to read, so only the slice counter is exercised.
        var operation = new NotificationReadOperation<Notification>(Stream.Null, CancellationToken.None);

        operation.StartNextSlice(10);
        Assert.Equal(0, operation.CurrentSliceNumber);
        operation.StartNextSlice(10);
        Assert.Equal(1, operation.CurrentSliceNumber);
    }

    [Fact]
    public async Task DeletingMatchingPathsWhenNoneExistCompletes()
    {
        standIn.AddUser("operator", "s3cret");
        var session = await CredentialSessionAsync("operator", "s3cret");

        using var directory = new AccDirectoryServiceClient(session, clientFactory);
        // No entry exists at the path; the test passes when the call completes without throwing.
        await directory.OpenAndDeleteMatchingPathsAsync(["/Setup/Storage/Bookmarks/Configuration/0a1b"]);
    }

    [Fact]
    public async Task WrongPasswordIsRefusedAsAccRequestException()
    {
        standIn.AddUser("operator", "s3cret");
        var node = await Discovery().GetDiscoveredNodeAsync();
        // The session is built by hand here so the test can check the false result and the
        // recorded refusal directly.
        var session = new RecordingSession { ServerInfo = node!.ToServerInfo() };

        // The refused login returns false instead of throwing. Its error reaches
        // HandleRequestException, which RecordingSession records.
        Assert.False(await new AccLoginServiceClient(clientFactory).CredentialLoginAsync(session, "operator", "wrong"));
        var refused = Assert.Single(session.Refusals);
        Assert.Contains("Authenticate", refused.Message, StringComparison.Ordinal);
        Assert.NotEqual(0, refused.ErrorCode);
        // A refused login must leave no session on the server.
        Assert.Empty(standIn.Sessions);
    }

    [Fact]
    public async Task ForcedLogoutMakesSystemSessionLogInAgain()
    {
        var manager = SystemSessionManager();
        var first = await manager.GetSystemSessionAsync().WaitAsync(TimeSpan.FromSeconds(30));
        var established = new TaskCompletionSource<IAccSession>();
        // Attached after the first session is in hand, so the captured session is the one
        // established after the logout. TrySetResult keeps the first one raised and ignores any
        // later ones.
        manager.OnSystemSessionEstablished += (_, e) => established.TrySetResult(e.Session);
        // Give the notification channel time to attach before the server pushes to it.
        await WaitUntil(() => standIn.Sessions.Any(s => s.Id == first.Id && s.NotificationStreams > 0));

        // True means the server found the session and logged it out.
        Assert.True(standIn.ForceLogout(first.Id));

        var second = await established.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.NotEqual(first.Id, second.Id);
        Assert.Contains(standIn.Sessions, s => s.Id == second.Id);
        await manager.DisposeAsync();
    }

    [Fact]
    public async Task NotificationChannelDeliversAnEmptyNotificationAndEndsWhenTheServerClosesTheStream()
    {
        standIn.AddUser("operator", "s3cret");
        var session = await CredentialSessionAsync("operator", "s3cret");
        // Creates a notification client on the credential session; it is disposed when the test
        // ends.
        using var client = clientFactory.NewNotificationClient(session);
        var received = new List<Notification>();
        var errors = 0;
        client.Messages += (_, e) => received.Add(e.Message);
        // Interlocked, because the handler may run on a thread other than the test's.
        client.Errors += (_, _) => Interlocked.Increment(ref errors);
        var channel = client.EstablishChannel();
        await WaitUntil(() => standIn.Sessions.Any(s => s.Id == session.Id && s.NotificationStreams > 0));

        var server = standIn.Sessions.Single(s => s.Id == session.Id);
        // One empty notification goes into this session's server queue, and then the queue is
        // completed.
        server.Notifications.Writer.TryWrite(new Notification());
        server.Notifications.Writer.TryComplete();

        await channel.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(new Notification(), Assert.Single(received));
        // Exactly one error is expected alongside the one message; the stream's end shows up once
        // through Errors.
        Assert.Equal(1, errors);
    }

    /// <summary>
    /// Polls up to 300 times, 50 ms apart (about 15 s), and stops as soon as the condition holds.
    /// The final assert fails the test if it never does.
    /// </summary>
    private static async Task WaitUntil(Func<bool> condition)
    {
        for (var i = 0; i < 300 && !condition(); i++)
        {
            await Task.Delay(50);
        }

        Assert.True(condition());
    }

    /// <summary>
    /// The mapper above reads At for the event's Timestamp; UserName comes from UserAuditRecord.
    /// </summary>
    private sealed record InstallationAuditRecord : UserAuditRecord, IAuditRecord
    {
        public DateTimeOffset At { get; init; }
    }

    /// <summary>
    /// Collects the request exceptions the client hands to the session, so refusals can be
    /// inspected after a failed login.
    /// </summary>
    private sealed record RecordingSession : BasicAccSession
    {
        public List<AccRequestException> Refusals { get; } = [];

        public override void HandleRequestException(AccRequestException exception) => Refusals.Add(exception);
    }

    /// <summary>
    /// Serves one configuration that never changes: ConfigChanged accepts and drops subscribers, so
    /// no change is ever raised.
    /// </summary>
    private sealed class FixedConfig<T>(T config) : IConfigurationMonitor<T> where T : IxvaTro.Common.Configuration.IComponentConfig, new()
    {
        public event EventHandler<ConfigChangedEventArgs<T>>? ConfigChanged { add { } remove { } }

        public T Config { get; } = config;
    }
}
