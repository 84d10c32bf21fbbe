/*
 * Holds checkup settings tied to the "Checkup" configuration section. By default, checkups run
 * every minute, retries wait five seconds, and startup is blocked until the system is healthy.
 */
using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.Health;

public record CheckupConfig : IComponentConfig
{
    public string SectionName => "Checkup";

    /// <summary>
    /// This is how often we automatically perform checkups.
    /// </summary>
    public TimeSpan Interval
    {
        get;
        set;
    } = TimeSpan.FromMinutes(1);

    public TimeSpan RetryDelay
    {
        get;
        set;
    } = TimeSpan.FromSeconds(5);
    
    public bool BlockStartupUntilHealthy
    {
        get;
        set;
    } = true;
}
