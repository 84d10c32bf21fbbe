/*
 * Writes periodic liveness strobes to stdout. Each strobe logs service name, version and uptime,
 * then writes an empty line directly to Console.Out. The strobe is scheduled only when stdout is
 * redirected and the watchdog config is enabled. Config is read once in StartAsync, so later
 * changes to Interval or Enabled do not reschedule.
 */
using System;
using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Configuration;

namespace IxvaTro.Framework.Kernel.Process.Orchestration;

internal sealed partial class StdoutWatchdogStrober : IHostedComponent, IDisposable
{
    /// <summary>
    /// The stopwatch starts when the class's static members initialize, so reported uptime counts
    /// from then, not from process start.
    /// </summary>
    private static Stopwatch Runtime { get; } = Stopwatch.StartNew();
    private static string ServiceName { get; } = Assembly.GetEntryAssembly().ServiceName();
    private static string Version { get; } = Assembly.GetEntryAssembly().ServiceVersion();

    public StdoutWatchdogStrober(
        IScheduler scheduler,
        IConfigurationMonitor<WatchdogConfig> configurationMonitor)
    {
        this.scheduler = scheduler;
        this.configurationMonitor = configurationMonitor;
    }

    public void Dispose()
    {
        // stroberJob stays null when the watchdog was disabled or stdout was not redirected.
        stroberJob?.Dispose();
    }

    public Task StartAsync(CancellationToken token)
    {
        var config = configurationMonitor.Config;

        if (Console.IsOutputRedirected &&
            config.Enabled)
        {
            this.Logger().Information("Watchdog is enabled!");
            stroberJob = scheduler.SchedulePeriodicAsync(config.Interval, Strobe);
        }

        return Task.CompletedTask;
    }

    private async Task Strobe()
    {
        this.Logger().Information("{Service} version {Version}: up {Duration}", ServiceName, Version, Runtime.Elapsed);
        // The bare newline goes straight to Console.Out, whatever the logger's sinks are.
        await Console.Out.WriteLineAsync().ConfigureAwait(false);
    }
}
