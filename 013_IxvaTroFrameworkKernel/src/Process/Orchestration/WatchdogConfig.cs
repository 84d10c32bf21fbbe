using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.Process.Orchestration;

public record WatchdogConfig : IComponentConfig
{
    public string SectionName => "Watchdog";

    /// <summary>
    /// If true, a watchdog is monitoring this process and will terminate it
    /// if the watchdog believes the process is locked up.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>
    /// Interval at which the process should signal the watchdog for liveness.
    /// </summary>
    public TimeSpan Interval { get; set; } = TimeSpan.FromMinutes(5);
}
