using System;
using IxvaTro.Common.Configuration;

namespace IxvaTro.InstallationManager.Mutex;

/// <summary>
/// Settings bound from the "UpdateMutex" section. Each default below holds when the section leaves
/// that value unset.
/// </summary>
public record MutexConfig : IComponentConfig
{
    /// <summary>
    /// Must match the section key in configuration, or no values are bound.
    /// </summary>
    public string SectionName => "UpdateMutex";
    /// <summary>
    /// The amount of time to use when leveraging locks to data
    /// </summary>
    public TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(1);

    /// <summary>
    /// Name of local update service
    /// </summary>
    public string LocalUpdateServiceName { get; set; } = "VmsLocalUpdaterService";

    /// <summary>
    /// Name of legacy server service
    /// </summary>
    public string LegacyServerServiceName { get; set; } = "GalrarelUnityServerService";

    /// <summary>
    /// The amount of time to wait for additional service to shutdown
    /// </summary>
    public TimeSpan ServiceShutdownTimeout { get; set; } = TimeSpan.FromSeconds(15);

    /// <summary>
    /// The delay at the end of each lock loop
    /// </summary>
    public TimeSpan LoopDelay { get; set; } = TimeSpan.FromMilliseconds(100);

    /// <summary>
    /// Automatically unlock the update service when remote update was not completed
    /// </summary>
    public bool AutoUnlockUpdateService { get; set; } = true;
}
