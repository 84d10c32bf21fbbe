using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using AccServer;
using EdgeOs;
using Gateway;
using IxvaTro.Framework.Api.Cluster.Crypto;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using PackageFeed;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>
/// The local update service as 016 Program.BuildHost builds it (custom packages enabled, as the
/// tests need), started on loopback with its stand-ins: the Acc server and the gateway (the system
/// session and cluster token), the package feed, the EdgeOS web server and the reboot script.
/// Requests carry a bearer token the gateway stand-in issues for a user holding the tq privileges.
/// Its certificates go to a trust store of its own, emptied at the end. Start-up is not held until
/// healthy; the fixture waits only for the service certificate the site CA signs.
/// </summary>
public class LocalUpdateHost : IAsyncLifetime
{
    private readonly AccStandIn acc = new();
    private GatewayServer gateway = null!;
    private IHost host = null!;

    public AccStandIn Acc => acc;
    public GatewayServer Gateway => gateway;
    public string Root { get; } = Directory.CreateTempSubdirectory("lus-").FullName;
    public string AppRoot => Path.Combine(Root, "app");
    public string InstallFolder => Path.Combine(Root, "installed");
    public string RebootLog => Path.Combine(Root, "reboots.log");
    public PackageFeedServer Feed { get; private set; } = null!;
    public EdgeOsServer EdgeOs { get; private set; } = null!;
    public HttpClient Client { get; private set; } = null!;
    public IServiceProvider Services => host.Services;
    public Guid ServerId { get; private set; }
    public int SecurePort { get; } = FreePort();
    private readonly string trustStore = "IxvaTroTests-" + Guid.NewGuid().ToString("N");

    public async Task InitializeAsync()
    {
        int basePort = FreePortPair();
        gateway = await GatewayServer.StartAsync($"https://127.0.0.1:{basePort}", Path.Combine(AccStandIn.CertificateDirectory, "server.pfx"), string.Empty);
        await acc.StartAsync(basePort + 1);
        Feed = await PackageFeedServer.StartAsync(Path.Combine(Root, "feed"));
        EdgeOs = await EdgeOsServer.StartAsync(runningVersion: "1.0.0", supportedPlatforms: "VMA-AIA2-CG1A");
        Directory.CreateDirectory(AppRoot);
        Directory.CreateDirectory(InstallFolder);
        int httpPort = FreePort();
        string repo = FindRepositoryRoot();
        await File.WriteAllTextAsync(Path.Combine(Root, "DeviceConfig.json"), $$"""{ "DeviceId": "{{Guid.NewGuid()}}", "IPAddress": "127.0.0.1" }""");
        await File.WriteAllTextAsync(Path.Combine(AppRoot, "appsettings.json"), System.Text.Json.JsonSerializer.Serialize(new
        {
            Http = new { InsecurePort = httpPort, SecurePort },
            Crypto = new { TrustStoreName = trustStore },
            Checkup = new { BlockStartupUntilHealthy = false },
            AccEndpoint = new { Host = "127.0.0.1", BasePort = basePort },
            ComponentDiscovery = new { Assemblies = new { Excludes = new[] { "^IxvaTro\\.Tests$" } } },
            Packages = new { FeedUrl = Feed.BaseAddress, CachePath = Path.Combine(Root, "cache") },
            Installation = new { InstallFolders = new[] { InstallFolder }, ServiceInterval = "00:00:01" },
            EdgeOs = new { SystemWebserver = EdgeOs.BaseAddress.ToString() },
            Policy = new { RebootCommand = $"& '{Path.Combine(repo, "stubs", "reboot", "reboot.sh")}' '{RebootLog}'" },
        }));

        await StartHostAsync();
        ServerId = host.Services.GetRequiredService<IxvaTro.Framework.Api.Services.IServerInfoService>().ServerId;

        // A user of the gateway stand-in holding the tq privileges the routes require; requests carry
        // the bearer token the gateway issues for it (as a person gets one, README).
        gateway.AddUser("operator", "secret", "ServerManagement", "SoftwareUpdateRead", "FileTransferControl", "ImportSettings");
        Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{httpPort}/") };
        Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await TokenAsync("operator", "secret"));
    }

    /// <summary>Stops the service and starts it again on the same app root, as the appliance's reboot does.</summary>
    public async Task RestartAsync()
    {
        await host.StopAsync();
        host.Dispose();
        await StartHostAsync();
    }

    private async Task StartHostAsync()
    {
        host = BuildHost();
        await host.StartAsync();

        // Soon after start 010 CertificateOrchestrator (a health item README's start waits for) has the
        // gateway's site CA sign the service certificate; wait for it, so no request meets the swap.
        using (var siteCa = gateway.SiteCertificate)
        {
            var certificates = host.Services.GetRequiredService<IxvaTro.Framework.Api.Authentication.ICertificateStore>();
            for (int i = 0; i < 60 && certificates.Certificate.Issuer != siteCa.Subject; i++) await Task.Delay(500);
        }
    }

    /// <summary>A token from the gateway stand-in's token endpoint (password grant).</summary>
    public async Task<string> TokenAsync(string user, string password)
    {
        using var http = new HttpClient();
        var response = await http.PostAsync(new Uri(gateway.BaseAddress, "connect/token"), new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["grant_type"] = "password", ["username"] = user, ["password"] = password, ["client_id"] = "legacy",
        }));
        response.EnsureSuccessStatusCode();
        return System.Text.Json.Nodes.JsonNode.Parse(await response.Content.ReadAsStringAsync())!["access_token"]!.GetValue<string>();
    }

    public async Task DisposeAsync()
    {
        Client?.Dispose();
        if (host != null)
        {
            await host.StopAsync();
            host.Dispose();
        }

        await Feed.DisposeAsync();
        await EdgeOs.DisposeAsync();
        await acc.DisposeAsync();
        await gateway.DisposeAsync();
        try { Directory.Delete(Root, true); } catch (IOException) { }
        using var store = new System.Security.Cryptography.X509Certificates.X509Store(trustStore, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
        store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
        store.RemoveRange(store.Certificates);
    }

    /// <summary>The host on <see cref="AppRoot"/> (its appsettings.json written).</summary>
    protected virtual IHost BuildHost() => IxvaTro.LocalUpdateProcess.Program.BuildHost(AppRoot, enableCustomPackagesForTest: true);

    public string Server(string path) => $"tq/V1/Servers/{ServerId}/{path}";

    internal static string FindRepositoryRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "IxvaTro.slnx"))) dir = dir.Parent;
        return dir?.FullName ?? throw new InvalidOperationException("repository root not found");
    }

    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static int FreePortPair()
    {
        for (int i = 0; i < 50; i++)
        {
            int port = FreePort();
            try
            {
                using var next = new TcpListener(IPAddress.Loopback, port + 1);
                next.Start();
                return port;
            }
            catch (SocketException) { }
        }

        throw new InvalidOperationException("no free port pair");
    }
}
