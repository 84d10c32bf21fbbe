using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using AccServer;
using Gateway;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Tests.LocalUpdateService;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace IxvaTro.Tests.Mqtt;

/// <summary>
/// The service host of tests/Service (016 Program.BuildHost; its component discovery takes in
/// IxvaTro.Framework.Mqtt from the test output, so 014 MqttClient is the host's IPubSub) with a real
/// mosquitto beside it on 127.0.0.1: TLS with the Acc stand-in's loopback certificate (its CA trusted
/// by install-cert.sh), the host's server id and cluster session token as its one account, on the port
/// MqttClient takes for this server (base port + 103). The broker stands in the gateway stand-in's
/// registry as a MessageBroker of this server, so the host's own checkup finds it. Use it as
/// IClassFixture&lt;MqttBrokerHost&gt;; the broker's log is in <see cref="Log"/>.
/// </summary>
public class MqttBrokerHost : IAsyncLifetime
{
    public MqttBrokerHost() : this(new LocalUpdateHost()) { }

    /// <summary>Beside another build of the service's host.</summary>
    protected MqttBrokerHost(LocalUpdateHost service) => Service = service;

    private readonly string dir = Directory.CreateTempSubdirectory("mqtt-").FullName;
    private readonly System.Text.StringBuilder log = new();
    private Process mosquitto = null!;

    public LocalUpdateHost Service { get; }
    public int Port { get; private set; }
    public string Log { get { lock (log) return log.ToString(); } }

    public async Task InitializeAsync()
    {
        await Service.InitializeAsync();
        var serverInfo = Service.Services.GetRequiredService<IServerInfoService>();
        Port = serverInfo.ServerBasePort + 103;
        string token = await Service.Services.GetRequiredService<IClusterInfoService>().GetClusterSessionToken();
        File.Copy(Path.Combine(AccStandIn.CertificateDirectory, "server.crt"), Path.Combine(dir, "broker.crt"));
        File.Copy(Path.Combine(AccStandIn.CertificateDirectory, "server.key"), Path.Combine(dir, "broker.key"));
        using (var passwd = Process.Start("mosquitto_passwd", ["-b", "-c", Path.Combine(dir, "passwd"), serverInfo.ServerId.ToString(), token]))
        {
            await passwd.WaitForExitAsync();
        }

        // mosquitto started as root reads its files as the user "mosquitto".
        File.SetUnixFileMode(dir, (UnixFileMode)0b111_101_101);
        foreach (var file in Directory.GetFiles(dir))
        {
            File.SetUnixFileMode(file, (UnixFileMode)0b110_100_100);
        }

        File.WriteAllText(Path.Combine(dir, "mosquitto.conf"), $"""
            listener {Port} 127.0.0.1
            certfile {dir}/broker.crt
            keyfile {dir}/broker.key
            allow_anonymous false
            password_file {dir}/passwd
            persistence false
            """);
        mosquitto = new Process { StartInfo = new ProcessStartInfo("mosquitto", ["-c", Path.Combine(dir, "mosquitto.conf")]) { RedirectStandardError = true } };
        mosquitto.ErrorDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        mosquitto.Start();
        mosquitto.BeginErrorReadLine();
        for (int i = 0; !await Listening(); i++)
        {
            if (i == 100 || mosquitto.HasExited) throw new InvalidOperationException("mosquitto did not start: " + Log);
            await Task.Delay(100);
        }

        using var http = new HttpClient { BaseAddress = Service.Gateway.BaseAddress };
        (await http.PostAsJsonAsync("tq/v1/Internal/Services/Zalvivan.V1.Add", new
        {
            input = new { Id = "broker-1", ServiceType = GatewayServer.MessageBrokerServiceType, ServerId = serverInfo.ServerId.ToString(), Port, ExpirationSeconds = 3600 },
        }, new System.Text.Json.JsonSerializerOptions())).EnsureSuccessStatusCode();
    }

    public async Task DisposeAsync()
    {
        if (!mosquitto.HasExited)
        {
            mosquitto.Kill();
            await mosquitto.WaitForExitAsync();
        }

        await Service.DisposeAsync();
        Directory.Delete(dir, true);
    }

    private async Task<bool> Listening()
    {
        try
        {
            using var tcp = new TcpClient();
            await tcp.ConnectAsync(IPAddress.Loopback, Port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
