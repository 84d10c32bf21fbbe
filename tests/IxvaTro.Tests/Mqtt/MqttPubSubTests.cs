using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using Gateway;
using IxvaTro.Common.Server;
using IxvaTro.Common.Tracing;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Mqtt;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Framework.Gateway;
using Microsoft.Extensions.Configuration;
using MQTTnet;
using Xunit;
using MqttClient = IxvaTro.Framework.Mqtt.MqttClient;

namespace IxvaTro.Tests.Mqtt;

/// <summary>
/// 014 MqttClient (IPubSub + health-check item) against a real mosquitto on loopback with TLS,
/// finding the broker through the gateway stand-in's Internal/MessageBrokers.
/// </summary>
public sealed class MqttPubSubTests : IAsyncLifetime
{
    private const string Password = "cluster-session-token";
    private static readonly Guid ServerId = Guid.NewGuid();
    private readonly string dir = Directory.CreateTempSubdirectory("mqtt-test").FullName;
    private readonly string trustStore = "IxvaTroTests-" + Guid.NewGuid().ToString("N");
    private GatewayServer gateway = null!;
    private Process mosquitto = null!;
    private IConfiguration configuration = null!;
    private CertificateStore certificateStore = null!;
    private int port;
    private readonly System.Text.StringBuilder brokerLog = new();

    public async Task InitializeAsync()
    {
        gateway = await GatewayServer.StartAsync();
        configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["Gateway:Endpoint"] = gateway.BaseAddress.ToString(),
            ["Crypto:TrustStoreName"] = trustStore,
            ["Mqtt:ClientConnectTimeout"] = "00:00:05",
            ["Mqtt:ClientReconnectDelay"] = "00:00:01",
        }).Build();
        certificateStore = new CertificateStore(new ConfigurationMonitor<CertificateStoreConfig>(configuration));

        // The broker's certificate is one the service's certificate store trusts.
        string keyPem = "";
        var brokerCertificate = certificateStore.CreateSelfSignedCertificate("broker", ICertificateStore.ClientServerUsage,
            privateKeyExport: rsa => keyPem = rsa.ExportPkcs8PrivateKeyPem());
        certificateStore.StoreCertificate(brokerCertificate);
        File.WriteAllText(Path.Combine(dir, "broker.crt"), brokerCertificate.ExportCertificatePem());
        File.WriteAllText(Path.Combine(dir, "broker.key"), keyPem);
        Run("mosquitto_passwd", "-b", "-c", Path.Combine(dir, "passwd"), ServerId.ToString(), Password);

        // mosquitto started as root reads its files as the user "mosquitto".
        File.SetUnixFileMode(dir, (UnixFileMode)0b111_101_101);
        foreach (var file in Directory.GetFiles(dir))
        {
            File.SetUnixFileMode(file, (UnixFileMode)0b110_100_100);
        }

        port = FreePort();
        File.WriteAllText(Path.Combine(dir, "mosquitto.conf"), $"""
            listener {port} 127.0.0.1
            certfile {dir}/broker.crt
            keyfile {dir}/broker.key
            allow_anonymous false
            password_file {dir}/passwd
            persistence false
            """);
        mosquitto = new Process { StartInfo = new ProcessStartInfo("mosquitto", ["-c", Path.Combine(dir, "mosquitto.conf")])
            { RedirectStandardError = true, RedirectStandardOutput = true } };
        mosquitto.ErrorDataReceived += (_, e) => { lock (brokerLog) brokerLog.AppendLine(e.Data); };
        mosquitto.Start();
        mosquitto.BeginErrorReadLine();
        await WaitForPort(port);

        // The broker announces itself in the service registry; Internal/MessageBrokers lists it.
        using var http = new HttpClient { BaseAddress = gateway.BaseAddress };
        (await http.PostAsJsonAsync("tq/v1/Internal/Services/Zalvivan.V1.Add", new
        {
            input = new { Id = "broker-1", ServiceType = GatewayServer.MessageBrokerServiceType, ServerId = "broker-server", Port = port, ExpirationSeconds = 600 },
        }, new System.Text.Json.JsonSerializerOptions())).EnsureSuccessStatusCode();
    }

    public async Task DisposeAsync()
    {
        if (!mosquitto.HasExited)
        {
            mosquitto.Kill();
            await mosquitto.WaitForExitAsync();
        }

        await gateway.DisposeAsync();
        certificateStore.Dispose();
        using (var store = new System.Security.Cryptography.X509Certificates.X509Store(trustStore, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser))
        {
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
            store.RemoveRange(store.Certificates);
        }

        Directory.Delete(dir, true);
    }

    [Fact]
    public async Task PublishedMessage_ReachesSubscriber_WithJsonPayloadAndTraceparent()
    {
        Telemetry.ServiceName = "IxvaTro.Tests.Mqtt";
        using var listener = new ActivityListener
        {
            ShouldListenTo = s => s.Name == Telemetry.ServiceName,
            Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.AllDataAndRecorded,
        };
        ActivitySource.AddActivityListener(listener);

        var checkup = new CountingCheckup();
        await using var client = NewClient(Password, checkup);
        // The health correction finds the broker through the gateway before anything connects.
        Assert.True(await ((IHealthCheckItem)client).ApplyCorrection());

        // A plain MQTT 5 client on the same broker sees the user properties of the message.
        using var raw = new MqttClientFactory().CreateMqttClient();
        var rawReceived = new TaskCompletionSource<MqttApplicationMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        raw.ApplicationMessageReceivedAsync += e => { rawReceived.TrySetResult(e.ApplicationMessage); return Task.CompletedTask; };
        await raw.ConnectAsync(new MqttClientOptionsBuilder().WithTcpServer("127.0.0.1", port)
            .WithProtocolVersion(MQTTnet.Formatter.MqttProtocolVersion.V500)
            .WithTlsOptions(o => o.WithCertificateValidationHandler(_ => true))
            .WithCredentials(ServerId.ToString(), Password).Build());
        await raw.SubscribeAsync("vms/test:1");

        var received = new TaskCompletionSource<Sample>(TaskCreationOptions.RunContinuationsAsynchronously);
        IPubSub pubSub = client;
        await using (await pubSub.SubscribeAsync<Sample>("vms/test:1", s => { received.TrySetResult(s); return Task.CompletedTask; }))
        {
            await pubSub.EnqueueMessageAsync("vms/test:1", new Sample { Name = "camera", Count = 42 });

            Sample sample = await received.Task.WaitAsync(TimeSpan.FromSeconds(20));
            Assert.Equal("camera", sample.Name);
            Assert.Equal(42, sample.Count);
        }

        MqttApplicationMessage message = await rawReceived.Task.WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal("""{"Name":"camera","Count":42}""", message.ConvertPayloadToString());
        var traceparent = Assert.Single(message.UserProperties, p => p.Name == "traceparent").Value;
        Assert.Matches("^00-[0-9a-f]{32}-[0-9a-f]{16}-0[01]$", traceparent);
        Assert.True(await ((IHealthCheckItem)client).Evaluate(true));
    }

    [Fact]
    public async Task WrongPassword_IsRefusedByBroker_AndHealthCheckReportsIt()
    {
        var checkup = new CountingCheckup();
        await using var client = NewClient("not-the-token", checkup);
        Assert.True(await ((IHealthCheckItem)client).ApplyCorrection());

        await ((IPubSub)client).EnqueueMessageAsync("vms/test:2", new Sample { Name = "x" });

        // The producer is started but the broker refuses it: unhealthy, and a checkup is asked for.
        Assert.False(await ((IHealthCheckItem)client).ApplyCorrection());
        Assert.False(await ((IHealthCheckItem)client).Evaluate(true));
        Assert.True(checkup.Requests > 0);
        lock (brokerLog) Assert.Contains("not authorised", brokerLog.ToString());
    }

    private MqttClient NewClient(string clusterSessionToken, IRequestCheckup checkup)
    {
        var tqClient = new TqClient<ZalvivanGatewayConfig>(new ConfigurationMonitor<ZalvivanGatewayConfig>(configuration), certificateStore);
        var serverInfo = new ServerInfo();
        return new MqttClient(new ConfigurationMonitor<MqttConfig>(configuration), tqClient, new BrokerHostProvider(tqClient),
            new LoopbackNodes(port), serverInfo, new ClusterInfo(clusterSessionToken), certificateStore, checkup);
    }

    public sealed class Sample
    {
        public string? Name { get; set; }
        public int Count { get; set; }
    }

    private static void Run(string file, params string[] args)
    {
        using var process = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardError = true })!;
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd());
    }

    private static int FreePort()
    {
        using var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        return ((IPEndPoint)socket.LocalEndpoint).Port;
    }

    private static async Task WaitForPort(int port)
    {
        for (var i = 0; i < 100; i++)
        {
            try
            {
                using var tcp = new TcpClient();
                await tcp.ConnectAsync(IPAddress.Loopback, port);
                return;
            }
            catch (SocketException)
            {
                await Task.Delay(100);
            }
        }

        throw new TimeoutException("mosquitto did not start");
    }

    /// <summary>The broker's node: MqttClient adds 103 to the node's base port less one.</summary>
    private sealed class LoopbackNodes(int brokerPort) : INodesService
    {
        public Task<BasicEndpoint> ResolveAsync(string serverId) =>
            Task.FromResult(new BasicEndpoint("127.0.0.1", brokerPort - 103 + 1));
    }

    private sealed class ServerInfo : IServerInfoService
    {
        public Task<Guid> GetServerIdAsync() => Task.FromResult(ServerId);
        public ProcessType ProcessType => ProcessType.Core;
        public int ServerBasePort => 38880;
        public Guid SiteId { get; init; }
        public string SiteName { get; set; } = "";
        public Guid ServerId { get; init; } = MqttPubSubTests.ServerId;
        public string ServerName { get; init; } = "test";
    }

    private sealed class ClusterInfo(string token) : IClusterInfoService
    {
        public event EventHandler<ClusterSessionChangedEventArgs>? ClusterSessionChanged { add { } remove { } }
        public Task<ClusterToken> GetClusterToken(CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public Task<string> GetClusterSessionToken() => Task.FromResult(token);
        public Task<Guid> GetClusterId() => Task.FromResult(Guid.Empty);
    }

    private sealed class CountingCheckup : IRequestCheckup
    {
        public int Requests;
        public event EventHandler? ProblemsWereDetectedAndResolved { add { } remove { } }
        public void RequestCheckup() => Interlocked.Increment(ref Requests);
    }
}
