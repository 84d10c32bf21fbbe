/*
 * Optionally stops the host when standard input ends. StartAsync launches a background read loop
 * only when stdin is redirected and the Stdin:Monitor setting is true, and it returns at once
 * without waiting for that loop. The loop reads until a read returns zero characters, which marks
 * end of input, and then asks the host to stop unless its own token was cancelled.
 */
namespace IxvaTro.Framework.Kernel.Process.Orchestration;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

/// <summary>
/// Supports supplying a shutdown signal to a running .NET Core application via stdin.
/// </summary>
internal sealed class StdinShutdownSignalMonitor : IHostedComponent, IDisposable
{
    private readonly IHostApplicationLifetime hostApplicationLifetime;
    private readonly bool monitor;
    private readonly CancellationTokenSource cancellationTokenSource = new();
    private Task monitorJob = Task.CompletedTask;

    public StdinShutdownSignalMonitor(IHostApplicationLifetime hostApplicationLifetime, IConfiguration config)
    {
        this.hostApplicationLifetime = hostApplicationLifetime;

        // disabled by default
        this.monitor = config.GetValue("Stdin:Monitor", false);
    }

    public void Dispose()
    {
        this.cancellationTokenSource.Dispose();
    }

    public Task StartAsync(CancellationToken token)
    {
        if (Console.IsInputRedirected && this.monitor)
        {
            // Task.Run keeps the blocking console read off the startup path.
            this.monitorJob = Task.Run(this.MonitorStdinAsync);

            // ensure exceptions are handled
            this.monitorJob.RunAsync();
        }

        return Task.CompletedTask;
    }

    private async Task MonitorStdinAsync()
    {
        var stoppingToken = this.cancellationTokenSource.Token;
        this.Logger().Information("Monitoring for shutdown signal via stdin");

        // What is read gets discarded because only the end of the stream matters, so a small
        // buffer is enough.
        var chars = new char[50];
        var count = 0;
        do
        {
            count = await Console.In.ReadAsync(chars, stoppingToken).ConfigureAwait(false);
        }
        while (count > 0 && !stoppingToken.IsCancellationRequested);

        // StopApplication is skipped when the loop ended through cancellation rather than end of
        // input.
        if (!stoppingToken.IsCancellationRequested)
        {
            this.Logger().Information("Shutdown signal recieved");
            this.hostApplicationLifetime.StopApplication();
        }

        this.Logger().Information("Exiting");
    }
}
