/*
 * Stops the host when the parent process closes this process's stdin. Monitoring runs only when
 * the "Stdin:Monitor" setting is true (default false) and stdin is redirected. A background task
 * reads stdin and discards the data; end of stream is taken as the shutdown signal, and
 * StopApplication is then requested.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;

namespace IxvaTro.Framework.Kernel.Process.Orchestration;
internal sealed class StdinShutdownSignalMonitor : IHostedComponent, IDisposable
{
    private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
    private readonly IHostApplicationLifetime hostApplicationLifetime;
    private readonly bool monitor;
    private Task monitorJob = Task.CompletedTask;

    /// <summary>
    /// int.MinValue is the lowest Order any hosted component can have.
    /// </summary>
    public int Order => int.MinValue;

    public StdinShutdownSignalMonitor(IHostApplicationLifetime hostApplicationLifetime, IConfiguration config)
    {
        this.hostApplicationLifetime = hostApplicationLifetime;
        // A missing key yields false, so monitoring is off unless configured.
        monitor = config.GetValue("Stdin:Monitor", false);
    }

    public void Dispose()
    {
        cancellationTokenSource.Dispose();
    }

    public Task StartAsync(CancellationToken token)
    {
        if (Console.IsInputRedirected && monitor)
        {
            // The read loop runs on a thread-pool task that StartAsync does not await, so startup
            // is not held up by stdin.
            monitorJob = Task.Run(MonitorStdinAsync);
            monitorJob.RunAsync();
        }

        return Task.CompletedTask;
    }

    private async Task MonitorStdinAsync()
    {
        var stoppingToken = cancellationTokenSource.Token;

        this.Logger().Information("Monitoring for shutdown signal via stdin");

        const int maxBuffer = 50;
        // Reads up to 50 chars at a time; the content is ignored, because only the end of the
        // stream matters.
        var chars = new char[maxBuffer];
        int length;
        // ReadAsync returns 0 at end of stream, which ends the loop once the writing side of the
        // pipe is closed.
        while ((length = await Console.In.ReadAsync(chars, stoppingToken).ConfigureAwait(false)) > 0 && !stoppingToken.IsCancellationRequested)
        {
            // ingest stdin
        }

        // Shutdown is requested only if the loop ended at end of stream and not through
        // cancellation.
        if (!stoppingToken.IsCancellationRequested)
        {
            this.Logger().Information("Shutdown signal recieved");
            hostApplicationLifetime.StopApplication();
        }
        
        this.Logger().Information("Exiting");
    }
}
