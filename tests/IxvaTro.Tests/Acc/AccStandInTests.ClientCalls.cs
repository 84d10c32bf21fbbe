/*
 * Runs the join, device-management and media clients against the AccStandIn server that
 * InitializeAsync starts, using the shared helpers CredentialSessionAsync, SystemSessionManager
 * and Discovery. Each test first seeds the server with users, a device or a media folder. It then
 * logs in and calls the client as the program would. Finally it checks either the server's
 * recorded state (cluster members) or what the client decoded (credentials, MPD periods, streamed
 * bytes). Refusals from the server surface as AccRequestException carrying the server's error
 * code.
 */
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Services;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.AccCompat.Discovery.Nodes;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NodaTime;
using Pb.CmnSys;
using Pb.Rpc.SvcCluster;
using Pb.Rpc.SvcClusterMgmt;
using Pb.Rpc.SvcDeviceMgmt;
using Xunit;

namespace IxvaTro.Tests.Acc;

/// <summary>007's cluster join, device management and media clients, as a caller uses them, against the stand-in.</summary>
public sealed partial class AccStandInTests
{
    /// <summary>
    /// Device id shared by the tests below. AddDevice and AddMediaFolder register it on the server,
    /// and the clients must address the same string for their lookups to find it.
    /// </summary>
    private const string Camera = "DRVR-00-06-DD-80-1F-BE.cam00";

    [Fact]
    public async Task JoinThenLeaveChangesClusterMembers()
    {
        // The user must exist on the server before CredentialSessionAsync, which asserts that a
        // successful login leaves a session token.
        standIn.AddUser("installer", "s3cret");
        var session = await CredentialSessionAsync("installer", "s3cret");
        using var join = new AccJoinClient(session, clientFactory.NewRpcClient(session));

        // Join needs the cluster token that JoinPrep hands out, so the two calls must run in this
        // order.
        var prerequisites = await join.JoinPrep(new GetJoinPrerequisitesReq());
        await join.Join(new JoinReq { ClusterToken = prerequisites.ClusterToken });
        // The server keys cluster members by the joining session's client id and stores the user
        // name, so the installer shows up under that id.
        Assert.Equal("installer", standIn.ClusterMembers[session.ClientInfo.ClientId]);

        // Leave drops that member. Only this client joined, so the member map ends up empty.
        await join.Leave(new LeaveReq());
        Assert.Empty(standIn.ClusterMembers);
    }

    [Fact]
    public async Task DeviceLoginChangedByDmReqIsReadBackAndUnknownDeviceIsRefused()
    {
        standIn.AddUser("operator", "s3cret");
        // Registered with other credentials first, so the later read can show they were replaced
        // by viewer/n3w.
        standIn.AddDevice(Camera, "admin", "factory");
        var session = await CredentialSessionAsync("operator", "s3cret");
        // An empty service provider is enough here because every device call below gets the
        // session passed in explicitly.
        var devices = new AccServiceClientFactory(clientFactory, new ServiceCollection().BuildServiceProvider()).NewDeviceManagerClient();
        DmReq ModifyLogin(string deviceId) => new()
        {
            ReqType = DmReqType.ModifyLoginCred,
            ModifyLoginCredReq = new ModifyLoginCredReq { DeviceId = deviceId, Username = "viewer", Password = "n3w" }
        };
        // The device id, with the suffix shown, is turned into a device Gid. GetIdFromGid on the
        // returned entry must give back the plain id for the comparison below.
        GetDevicesConnectionInfoReq InfoOf(string deviceId) => new() { DeviceGid = { $"{deviceId}+++".ToGid(GidType.Device) } };

        await devices.SendDeviceRequest(ModifyLogin(Camera), session);
        // Assert.Single also fails if the server returns no entry, or more than one, for the
        // single Gid asked for.
        var info = Assert.Single((await devices.GetDevicesCredentialsAsync(InfoOf(Camera), session)).DeviceCredentials);
        Assert.Equal((Camera, "viewer", "n3w"), (info.DeviceGid.GetIdFromGid(), info.Username, info.Password));

        // An unknown device is refused with the server's error code, for a change and for a read.
        foreach (var call in new Func<Task>[] { () => devices.SendDeviceRequest(ModifyLogin("DRVR-unknown"), session), () => devices.GetDevicesCredentialsAsync(InfoOf("DRVR-unknown"), session) })
        {
            // Both the change and the read must throw AccRequestException rather than return, and
            // its ErrorCode must equal NotFound cast to int.
            Assert.Equal((int)ErrorCodes.NotFound, (await Assert.ThrowsAsync<AccRequestException>(call)).ErrorCode);
        }
    }

    [Fact]
    public async Task MpdOfTwoRecordingsParsesIntoTheMatchedPeriodAndItsStreamUrlReturnsTheFile()
    {
        // A fresh temporary folder per run, so recordings from an earlier run cannot be matched.
        var folder = Directory.CreateTempSubdirectory("acc-media").FullName;
        byte[] first = [1, 2, 3, 4], second = [5, 6, 7];
        // The names hold the times the assertions below expect: 10:00:00 to 10:01:00 (60 s) and
        // 10:02:00 to 10:02:30 (30 s). They leave a gap between them, and each file holds distinct
        // bytes so the streamed content shows which file was served.
        File.WriteAllBytes(Path.Combine(folder, "20240501T100000.000Z_20240501T100100.000Z_1920x1080.mp4"), first);
        File.WriteAllBytes(Path.Combine(folder, "20240501T100200.000Z_20240501T100230.000Z_1280x720.mp4"), second);
        standIn.AddMediaFolder(Camera, folder);
        // await using disposes the manager when the test ends. WaitAsync fails the test with
        // TimeoutException if no system session arrives within 30 s.
        await using var manager = SystemSessionManager();
        var session = await manager.GetSystemSessionAsync().WaitAsync(TimeSpan.FromSeconds(30));
        // The program's container: 010 NodesService resolves the server's endpoint through discovery.
        var services = new ServiceCollection()
            .AddSingleton<IAccNodeDiscoveryService>(Discovery())
            .AddSingleton<IAccNodesServiceClient>(new AccNodesServiceClient(clientFactory))
            .AddSingleton<IConfigurationMonitor<NodesConfig>>(new FixedConfig<NodesConfig>(new NodesConfig()))
            .AddSingleton<INodesService>(sp => new NodesService(sp, new JsonFileConfigStore(Path.Combine(folder, "config.json")), manager))
            .BuildServiceProvider();
        var media = new AccServiceClientFactory(clientFactory, services).NewMediaClient(session, session.ServerInfo.ServerId);

        // Between the recordings: LessEqual picks the first, GreaterEqual the second; the MPD runs to the last one's end.
        var between = Instant.FromUtc(2024, 5, 1, 10, 1, 30);
        // Each row gives the match mode, the period start and length it must produce, and the
        // bytes its stream must return, all asked at 10:01:30. LessEqual must give 10:00:00, 60 s
        // and bytes 1 to 4; GreaterEqual must give 10:02:00, 30 s and bytes 5 to 7.
        foreach (var (match, start, seconds, bytes) in new[]
                 {
                     (QueryMatch.LessEqual, Instant.FromUtc(2024, 5, 1, 10, 0, 0), 60, first),
                     (QueryMatch.GreaterEqual, Instant.FromUtc(2024, 5, 1, 10, 2, 0), 30, second)
                 })
        {
            var mpd = await media.GetMpdAsync(Camera, between, match);
            Assert.Equal((start, Instant.FromUtc(2024, 5, 1, 10, 2, 30)), (mpd.AvailabilityStartTime, mpd.AvailabilityEndTime));
            Assert.Equal(Duration.FromSeconds(seconds), mpd.Period.Duration);

            // The period start selects the BaseURL. The stream is copied whole and must equal that
            // file's bytes exactly.
            await using var stream = await media.GetMediaStreamAsync(mpd.GetHighestResolutionBaseURL(start)!);
            using var read = new MemoryStream();
            await stream.CopyToAsync(read);
            Assert.Equal(bytes, read.ToArray());
        }

        ((IDisposable)media).Dispose();
        // The recursive delete removes both recordings and any config.json the NodesService store
        // wrote into the same folder.
        Directory.Delete(folder, true);
    }
}
