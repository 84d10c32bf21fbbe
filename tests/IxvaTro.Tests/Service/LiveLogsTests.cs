using IxvaTro.Framework.Kernel.Logging.Sinks;
using IxvaTro.Shell.PowerShell;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>The shell's live-log and cluster-logging commands on the started service.</summary>
public sealed class LiveLogsTests(LocalUpdateHost lus) : IClassFixture<LocalUpdateHost>
{
    [Fact]
    public void Live_logs_show_the_hosts_log_lines_and_cluster_logging_is_kept_between_commands()
    {
        var text = new StringWriter();
        var results = new List<object>();
        // A host built after another in this process keeps that one's logger (013 SerilogSetup), so the
        // lines go, as the service's own logger writes them, to the sink SerilogSetup takes from the container.
        using var logger = new LoggerConfiguration().WriteTo.Sink(lus.Services.GetRequiredService<IEventSink>()).CreateLogger();
        using (var shell = new PowershellEmbedded(new EmbeddedShellConfiguration(text) { ServiceProvider = lus.Services, Output = results.Add }))
        {
            shell.Invoke("Show-LiveLogs");
            logger.Information("live line shown");
            shell.Invoke("Hide-LiveLogs");
            logger.Information("live line hidden");
            shell.Invoke("Set-ClusterLogging True");
            shell.Invoke("Get-ClusterLogging");
        }

        Assert.Contains("live line shown", text.ToString());
        Assert.DoesNotContain("live line hidden", text.ToString());
        Assert.True(results.OfType<bool>().Single());
    }
}
