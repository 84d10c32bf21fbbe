using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Logging.Config;
using IxvaTro.Framework.Kernel.Logging.Filters;
using Microsoft.Extensions.Configuration;
using Serilog.Events;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>013 LogRateManager, the log filter limiting how many events each source context writes a minute.</summary>
public sealed class LogRateManagerTests
{
    [Fact]
    public void Events_without_a_caller_are_limited_per_source_context()
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["Logging:LogRate:Default"] = "4" }).Build();
        using var monitor = new ConfigurationMonitor<LoggingConfig>(configuration);
        using var manager = new LogRateManager(monitor, System.Reactive.Concurrency.Scheduler.Default);

        // 4 a minute lets one event through until the next quarter-minute refill.
        Assert.True(manager.IsEnabled(Event("Service.A")));
        Assert.False(manager.IsEnabled(Event("Service.A")));
        Assert.True(manager.IsEnabled(Event("Service.B")));
    }

    private static LogEvent Event(string sourceContext) => new(DateTimeOffset.Now, LogEventLevel.Information, null, MessageTemplate.Empty,
        [new LogEventProperty("SourceContext", new ScalarValue(sourceContext))]);
}
