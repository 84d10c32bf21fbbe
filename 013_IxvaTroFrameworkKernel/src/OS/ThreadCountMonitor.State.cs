using System.Reactive.Concurrency;

namespace IxvaTro.Framework.Kernel.OS;

/// <summary>
/// The state half of ThreadCountMonitor.
/// </summary>
internal sealed partial class ThreadCountMonitor
{
    /// <summary>
    /// Share of the maximum in use (0..1) from which the count is logged as a warning.
    /// </summary>
    private const double WarningUsageThreshold = 0.9;

    private readonly TimeSpan interval;
    private readonly IScheduler scheduler;
    private IDisposable? logJob;
}
