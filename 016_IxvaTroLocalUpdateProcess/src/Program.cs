/*
 * Acts as the entry point of the local update process. It takes a process-wide update mutex, then
 * builds a host from an ordered pipeline of bootstrappers and runs it until shutdown. Cancellation
 * ends the run quietly, while other errors are logged as fatal and rethrown. Serilog is flushed on
 * every exit path.
 */
using System;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.AccCompat.Bootstrap;
using IxvaTro.Framework.Kernel.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Kernel.FileRepository;
using IxvaTro.Framework.Kernel.Kestrel;
using IxvaTro.Framework.Kernel.Telemetry;
using IxvaTro.LocalUpdate;
using IxvaTro.LocalUpdate.Bootstrap;
using IxvaTro.Zalvivan.Framework;

namespace IxvaTro.LocalUpdateProcess;

public static class Program
{
    public static async Task Main(string[] args)
    {
        Guard.Against.Null(args);

        try
        {
            VmsLogger.Logger(typeof(Program)).Information("Waiting to acquire mutex.");

            // Logging before and after this call means a stall here shows up as a waiting entry
            // with no following "Starting" entry.
            UpdateMutex.Acquire();

            VmsLogger.Logger(typeof(Program)).Information("Starting");

            // Only the first argument is read, as the app root. With no arguments FirstOrDefault
            // yields null, which matches BuildHost's default.
            await BuildHost(args.FirstOrDefault())
                .RunAsync()
                .ConfigureAwait(false);
        }
        catch (TaskCanceledException ex)
        {
            // Cancellation is logged at Information and not rethrown, so Main returns normally.
            VmsLogger.Logger(typeof(Program)).Information(ex, "An unhandled exception occurred during bootstrapping");
        }
        catch (Exception ex)
        {
            VmsLogger.Logger(typeof(Program)).Fatal(ex, "An unhandled exception occurred during bootstrapping");
            // Rethrowing after the Fatal entry lets the failure still end the process as
            // unhandled.
            throw;
        }
        finally
        {
            // This runs after the rethrow too, so the Fatal entry is flushed before the process
            // exits.
            await Serilog.Log.CloseAndFlushAsync()
                .ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Main passes only appRoot, so signature verification stays on and custom test packages stay
    /// off. Build only creates the host, and the caller must run it.
    /// </summary>
    public static IHost BuildHost(
        string? appRoot = null,
        bool enableSignatureVerification = true,
        bool enableCustomPackagesForTest = false)
        => new HostBootstrapPipeline(appRoot)
            .WithEntrypoint(typeof(Program))

            // Common Base
            .Add(new SharedDeviceConfigurationProvider(new FileSystem()))
            .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
            .Add(new LegacyAccSystemSessionBootstrapper())
            .Add(new ServerInfoBootstrapper(ProcessType.Main))
            .Add(new CryptoBootstrapper())
            .Add(new ZalvivanBootstrapper())
            .Add(new KestrelBootstrapper(typeof(WebApplicationStartupWithAuth)))
            .Add(new TelemetryBootstrapper())
            .Add(new JsonRepositoryBootstrapper
            {
                // This is a regular Console app and can run any subject at any point, so scoping the repository for future requests doesn't make any sense.
                // We need to ensure there's no stale configuration preventing the Config Tool from saving it's configuration.
                RepositoryLifetime = Common.DependencyInjection.ComponentLifetime.Transient,
            })

            // LUS
            .Add(new LusBootstrap(enableSignatureVerification) {EnableCustomPackagesForTest = enableCustomPackagesForTest})

            // Bootstrap
            .Build();
}
