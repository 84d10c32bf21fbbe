/*
 * Mirrors log events to an attached PowerShell host console and, when cluster logging is on,
 * exchanges events with other servers over pub/sub. Local events come from the event sink and are
 * displayed directly. When cluster logging is enabled, a rate-limited Rx pipeline on the same sink
 * publishes each event tagged with this server's id. Events received from other servers are
 * displayed too, and those carrying this server's own id are skipped. The toggle flag is
 * synchronised through its own topic, and both a toggle message and a config change rebuild the
 * publishing pipeline. Console output begins only after ShowLiveLogs or WatchLiveLogs attaches a
 * host.
 */
using System.Globalization;
using System.Management.Automation.Host;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.RateLimiting;
using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Logging.Config;
using IxvaTro.Framework.Kernel.Logging.Sinks;
using IxvaTro.Shell.ShellCommands;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging;

[Component(typeof(LoggerConsoleService), ComponentLifetime.Singleton)]
public sealed class LoggerConsoleService : IDisposable
{
    private const string ClusterLoggingTopic = "ClusterLogging";
    private const string ToggleClusterLoggingTopic = "ToggleClusterLogging";
    private readonly Guid serverId;
    private readonly IPubSub? pubSub;
    private readonly IEventSink eventSink;
    /// <summary>
    /// Holds the current publishing pipeline. It starts as an empty disposable, so it can always be
    /// disposed before being replaced.
    /// </summary>
    private IDisposable publishSubscription = Disposable.Empty;
    private bool clusterLoggingEnabled;
    private PSHost? consoleHost;

    public LoggerConsoleService(IConfiguration configuration,
        IEventSink eventSink,
        IConfigurationMonitor<LoggerConsoleServiceConfig> configMonitor,
        IPubSub? pubSub = null)
    {
        Guard.Against.Null(eventSink);
        Guard.Against.Null(configMonitor);

        this.pubSub = pubSub;
        this.eventSink = eventSink;

        // Every local event goes to the console, whatever the cluster setting; DisplayEvent
        // returns at once if no host is attached.
        eventSink.LogEvent += (s, e) => { DisplayEvent(e.LogEvent); };
        this.Config = configMonitor.Config;

        configMonitor.ConfigChanged += ConfigMonitor_ConfigChanged;

        // At this point clusterLoggingEnabled is still false, so this call only disposes the empty
        // subscription and returns before any pipeline is built.
        SubscribeToPublishEvents();

        serverId = configuration.GetValue<Guid>("DeviceId");

        pubSub?.SubscribeEventually<bool>(ToggleClusterLoggingTopic, ToggleClusterLoggingMessageReceived);
        pubSub?.SubscribeEventually<ClusterLoggingMessage>(ClusterLoggingTopic, ClusterLoggingMessageReceived);
    }

    private LoggerConsoleServiceConfig Config { get; set; }

    public void DisplayEvent(LogEvent? logEvent)
    {
        // The field is read once, so a concurrent HideLiveLogs cannot null the host between the
        // check and the writes below.
        var consoleHost = this.consoleHost;
        if (logEvent is null || consoleHost is null)
        {
            return;
        }

        // The line holds the server id, the local timestamp with milliseconds and UTC offset, the
        // level, the simplified context followed directly by the caller (quotes trimmed), the
        // rendered message, and any exception text.
        var message = string.Format(CultureInfo.InvariantCulture,
                                    "{0} [{1:yyyy-MM-dd HH:mm:ss,fff zzz} {2}] [{3}{4}]: {5}{6}",
                                    serverId,
                                    logEvent.Timestamp.ToLocalTime(),
                                    logEvent.Level,
                                    logEvent.Properties.GetValueOrDefault("SimplifiedContext")?.ToString()?.Trim('\"'),
                                    logEvent.Properties.GetValueOrDefault("Caller")?.ToString()?.Trim('\"'),
                                    logEvent.RenderMessage(CultureInfo.CurrentCulture),
                                    RenderException(logEvent.Exception));

        // Fatal and Error share the error stream; each remaining LogEventLevel value maps to its
        // own host writer.
        switch (logEvent.Level)
        {
            case LogEventLevel.Fatal or LogEventLevel.Error:
                consoleHost.UI.WriteErrorLine(message);

                break;
            case LogEventLevel.Warning:
                consoleHost.UI.WriteWarningLine(message);

                break;
            case LogEventLevel.Information:
                consoleHost.UI.WriteLine(message);

                break;
            case LogEventLevel.Debug:
                consoleHost.UI.WriteDebugLine(message);

                break;
            case LogEventLevel.Verbose:
                consoleHost.UI.WriteVerboseLine(message);

                break;
        }

        //This re-prints the input progressively as new messages are streamed in
        consoleHost.UI.Write("Press Enter to exit live logs...\r");
    }

    private static string? RenderException(Exception? ex)
    {
        if (ex is null)
        {
            return string.Empty;
        }

        // Joining with an empty first element puts a newline before each exception level. The
        // recursion appends the inner exceptions in turn, and the innermost level ends with a
        // trailing newline.
        return string.Join(separator: '\n',
                           string.Empty,
                           $"{ex.GetType()}: {ex.Message}",
                           ex.StackTrace,
                           RenderException(ex.InnerException));
    }

    [VmsCommand("Enable live logging to console, without blocking further inputs.")]
    public string ShowLiveLogs([InjectedParameter] PSHost host)
    {
        // Only one host is kept; calling this from another session redirects output to that host.
        consoleHost = host;

        return string.Empty;
    }

    [VmsCommand("Disable live logging to console")]
    public string HideLiveLogs()
    {
        consoleHost = null;

        return string.Empty;
    }

    [VmsCommand("Enable live logging from current server to console, blocking further inputs until Enter key press")]
    public bool WatchLiveLogs([InjectedParameter] PSHost host)
    {
        if (host is null)
        {
            return false;
        }

        host.UI.WriteLine("Watching live logs: (Press Enter to exit)");
        consoleHost = host;
        // Blocks the command until the user presses Enter, then detaches the host so output stops.
        _ = host.UI.ReadLine();
        consoleHost = null;

        return true;
    }

    [VmsCommand("Get the configured value for cluster logging")]
    public bool GetClusterLogging()
    {
        return this.clusterLoggingEnabled;
    }

    [VmsCommand("Enable/disable cluster logging (True/False)")]
    public string SetClusterLogging(string enableClusterLogging)
    {
        // bool.TryParse ignores case, so "true" and "FALSE" are both accepted; any other text
        // leaves the flag unchanged.
        if (bool.TryParse(enableClusterLogging, out var enableLogging))
        {
            clusterLoggingEnabled = enableLogging;
            // The local flag is set here, but this method never calls SubscribeToPublishEvents.
            // Outgoing publishing changes only when a toggle message arrives.
            this.pubSub?.EnqueueMessageAsync(ToggleClusterLoggingTopic, enableLogging, true).RunAsync();

            return $"Cluster logging enabled: {enableLogging}";
        }

        return "Invalid input, expected True or False";
    }

    private void ToggleClusterLoggingMessageReceived(bool isEnabled)
    {
        clusterLoggingEnabled = isEnabled;
        SubscribeToPublishEvents();
    }

    private void ClusterLoggingMessageReceived(ClusterLoggingMessage msg)
    {
        if (clusterLoggingEnabled && FilterClusterMessages(msg))
        {
            DisplayEvent(msg.LogEvent);
        }
    }

    private bool FilterClusterMessages(ClusterLoggingMessage msg)
    {
        // Events from this server are already shown through the local sink handler, so dropping
        // them prevents duplicate lines.
        return this.serverId != msg.ServerId;
    }

    private void SubscribeToPublishEvents()
    {
        // Disposing first ensures a config change or toggle never leaves two publishing pipelines
        // running. Disposing the composite also unhooks the sink handler and releases the old rate
        // limiter.
        this.publishSubscription.Dispose();

        //If no PubSub service found, or cluster logging disabled, do nothing
        if (this.pubSub is null || !this.clusterLoggingEnabled)
        {
            return;
        }

        // A configured value of 0 means the default of 1000 events per second.
        var clusterMessagesPerSecondLimit = this.Config.MaxClusterLoggingItemsPerSecond == 0
            ? 1000
            : this.Config.MaxClusterLoggingItemsPerSecond;

        // With 4 segments over a 1-second window, permits are replenished every 250 ms, and at
        // most PermitLimit events are published in any rolling second.
        var rateLimiterOptions = new SlidingWindowRateLimiterOptions
        {
            PermitLimit = clusterMessagesPerSecondLimit,
            SegmentsPerWindow = 4,
            Window = TimeSpan.FromSeconds(1),
            AutoReplenishment = true
        };

        var rateLimiter = new SlidingWindowRateLimiter(rateLimiterOptions);

        this.publishSubscription = new CompositeDisposable(rateLimiter,
                                                           Observable
                                                               .FromEventPattern<LogEventArgs>(h => this.eventSink.LogEvent += h,
                                                                                               h => this.eventSink.LogEvent -= h)
                                                               .Where(_ => rateLimiter.AttemptAcquire().IsAcquired)
                                                               .Select(static e => e.EventArgs.LogEvent)
                                                               .Subscribe(logEvent => this.pubSub
                                                                              .EnqueueMessageAsync(ClusterLoggingTopic,
                                                                                                   new ClusterLoggingMessage(this.serverId, logEvent),
                                                                                                   true)
                                                                              .RunAsync()));
    }

    private void ConfigMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<LoggerConsoleServiceConfig> e)
    {
        this.Config = e.Config;
        SubscribeToPublishEvents();
    }

    public void Dispose()
    {
        this.publishSubscription.Dispose();
    }
}
