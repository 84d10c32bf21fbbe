/*
 * Starts hosts from HostBootstrapPipeline over a temporary app root, adding bootstrappers before
 * Build. The first test writes a ConfigStore.json naming a free port and the kernel assembly for
 * discovery, then checks the liveness endpoint and the TheDoctor service. The second adds an
 * entity through the JSON repository in one host and reads it back in a second host over the same
 * root. The last writes a config value through IConfigStore and waits for the configuration
 * monitor's change event.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Kernel.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.FileRepository;
using IxvaTro.Framework.Kernel.Health;
using IxvaTro.Framework.Kernel.Kestrel;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>
/// The host both programs start on: HostBootstrapPipeline over a temporary app root.
/// </summary>
public sealed class HostBootstrapPipelineTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets a fresh directory, and Dispose
    /// removes it with everything written inside.
    /// </summary>
    private readonly string appRoot = Directory.CreateTempSubdirectory("ixvatro-host-").FullName;

    public void Dispose() => Directory.Delete(appRoot, recursive: true);

    [Fact]
    public async Task Pipeline_ServesLivenessOnThePortFromTheConfigStore()
    {
        // The port is chosen before the config is written, so the JSON and the request URL carry
        // the same number.
        var port = FreeLoopbackPort();
        // The kernel's own components are discovered and registered through Autofac.
        File.WriteAllText(Path.Combine(appRoot, "ConfigStore.json"), $$"""
            {
              "Http": { "InsecurePort": {{port}}, "LocalOnly": true },
              "ComponentDiscovery": { "Assemblies": { "Includes": [ "^IxvaTro\\.Framework\\.Kernel$" ] } }
            }
            """);

        // Added ahead of KestrelBootstrapper; the request below reaches Kestrel on the port
        // written to ConfigStore.json.
        using var host = new HostBootstrapPipeline(appRoot)
            .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
            .Add(new KestrelBootstrapper())
            .Build();
        await host.StartAsync();
        try
        {
            using var http = new HttpClient();
            var response = await http.GetAsync($"http://127.0.0.1:{port}/live");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("Healthy", await response.Content.ReadAsStringAsync());
            Assert.NotNull(host.Services.GetService<TheDoctor>());
        }
        finally
        {
            // Stopping in finally releases the port even when an assertion fails, before using
            // disposes the host.
            await host.StopAsync();
        }
    }

    [Fact]
    public async Task JsonFileRepository_KeepsAnEntityForTheNextHost()
    {
        // The first host is disposed before the second is built, so the second can only find the
        // entity through files under appRoot.
        using (var host = NewRepositoryHost())
        {
            var repository = host.Services.GetRequiredService<IAsyncRepository<NotificationChannel>>();
            await repository.AddAsync(new NotificationChannel("channel-1") { Endpoint = new Uri("http://127.0.0.1:9/hook"), RateLimit = 5 });
        }

        using (var host = NewRepositoryHost())
        {
            var repository = host.Services.GetRequiredService<IAsyncRepository<NotificationChannel>>();
            var channel = await repository.GetByIdAsync("channel-1");

            Assert.NotNull(channel);
            Assert.Equal(new Uri("http://127.0.0.1:9/hook"), channel.Endpoint);
            Assert.Equal(5, channel.RateLimit);
        }
    }

    [Fact]
    public async Task ConfigStoreWrite_ReachesTheConfigurationMonitor()
    {
        using var host = new HostBootstrapPipeline(appRoot)
            .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
            .Build();
        var monitor = host.Services.GetRequiredService<IConfigurationMonitor<CheckupConfig>>();
        // RunContinuationsAsynchronously keeps the awaiting test from resuming inline on the
        // thread that raises ConfigChanged.
        var changed = new TaskCompletionSource<CheckupConfig>(TaskCreationOptions.RunContinuationsAsynchronously);
        monitor.ConfigChanged += (_, e) => changed.TrySetResult(e.Config);

        // No ConfigStore.json was written for this test, so the value reaches the monitor only
        // through this IConfigStore write.
        host.Services.GetRequiredService<IConfigStore>().WriteConfigValue("Checkup:RetryDelay", "00:00:07");

        // The wait is bounded at 20 seconds. The text 00:00:07 must come out as 7 seconds both in
        // the event's config and in monitor.Config.
        var config = await changed.Task.WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal(TimeSpan.FromSeconds(7), config.RetryDelay);
        Assert.Equal(TimeSpan.FromSeconds(7), monitor.Config.RetryDelay);
    }

    /// <summary>
    /// Builds a host with config auto-reload off and only the JSON repository bootstrapper; it is
    /// called twice to get two hosts over the same appRoot.
    /// </summary>
    private IHost NewRepositoryHost() =>
        new HostBootstrapPipeline(appRoot)
            .WithAutoReloadConfig(false)
            .Add(new JsonRepositoryBootstrapper())
            .Build();

    private static int FreeLoopbackPort()
    {
        // Binding port 0 lets the OS pick an unused loopback port, which is read back from
        // LocalEndpoint before the listener is disposed on return.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}
