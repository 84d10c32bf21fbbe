/*
 * Strobes run periodically on the injected scheduler and are cancelled by disposing the returned
 * handle. Each strobe logs service name, version and uptime, then writes a bare newline to
 * Console.Out. Strobing is set up only when stdout is redirected and WatchdogConfig is enabled.
 */
namespace IxvaTro.Framework.Kernel.Process.Orchestration;

using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reflection;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Configuration;

/// <summary>
/// Sends strobes to stdout with the goal of having something "healthy" writing to stdout.
/// </summary>
internal sealed class StdoutWatchdogStrober : IHostedComponent, IDisposable
{
    /// <summary>
    /// Starts when the type's static fields initialize, so Duration is time since then rather than
    /// since process start.
    /// </summary>
    private static readonly Stopwatch Runtime = Stopwatch.StartNew();
    private static readonly string ServiceName = Assembly.GetEntryAssembly().ServiceName();
    private static readonly string Version = Assembly.GetEntryAssembly().ServiceVersion();
    private readonly IScheduler scheduler;
    private readonly IConfigurationMonitor<WatchdogConfig> configurationMonitor;
    /// <summary>
    /// Null until StartAsync schedules the job; it stays null when strobing is off.
    /// </summary>
    private IDisposable? stroberJob;

    public StdoutWatchdogStrober(IScheduler scheduler, IConfigurationMonitor<WatchdogConfig> configurationMonitor)
    {
        this.scheduler = scheduler;
        this.configurationMonitor = configurationMonitor;
    }

    public void Dispose()
    {
        this.stroberJob?.Dispose();
    }

    public Task StartAsync(CancellationToken token)
    {
        // The config snapshot is taken once, so a later change to Interval or Enabled has no
        // effect until restart.
        var config = this.configurationMonitor.Config;
        if (Console.IsOutputRedirected && config.Enabled)
        {
            this.Logger().Information("Watchdog is enabled!");
            this.stroberJob = this.scheduler.SchedulePeriodicAsync(config.Interval, this.Strobe);
        }

        return Task.CompletedTask;
    }

    private async Task Strobe()
    {
        this.Logger().Information(
            "{Service} version {Version}: up {Duration}",
            ServiceName,
            Version,
            Runtime.Elapsed);
        // The empty line is written directly to stdout, independent of where the log line above
        // goes.
        await Console.Out.WriteLineAsync().ConfigureAwait(false);
    }
}
