using System.Reactive.Concurrency;
using System.Threading.RateLimiting;
using IxvaTro.Common.Server;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;

namespace IxvaTro.Framework.Kernel.Health;

/// <summary>
/// The state half of CheckupScheduler: checkups run on a signal thread, signalled on request and
/// every CheckupConfig.Interval; the unhealthy warning is logged at most once a minute.
/// </summary>
public sealed partial class CheckupScheduler
{
    private readonly IServiceProvider serviceProvider;
    private readonly IConfigurationMonitor<CheckupConfig> configurationMonitor;
    private readonly ProcessType processType;
    private readonly SignalThread checkupProcessor;
    private readonly RateLimiter logLimiter = new FixedWindowRateLimiter(new FixedWindowRateLimiterOptions
    {
        PermitLimit = 1,
        Window = TimeSpan.FromMinutes(1),
        QueueLimit = 0,
    });

    public CheckupScheduler(
        IServiceProvider serviceProvider,
        IConfigurationMonitor<CheckupConfig> configurationMonitor,
        IScheduler scheduler,
        IServerInfoService? serverInfoService = null)
    {
        this.serviceProvider = serviceProvider;
        this.configurationMonitor = configurationMonitor;
        processType = serverInfoService?.ProcessType ?? ProcessType.Core;
        checkupProcessor = new SignalThread(DoCheckup);
        checkupProcessor.Schedule(scheduler, configurationMonitor.Config.Interval);
    }
}
