/*
 * Describes settings for the update mutex under the configuration section name "UpdateMutex". The
 * constructor supplies defaults: a one-minute timeout, two service names, a 15-second service
 * shutdown timeout, a 100 ms loop delay and automatic unlocking enabled.
 */
namespace IxvaTro.InstallationManager.Mutex;

using IxvaTro.Common.Configuration;

public record MutexConfig : IComponentConfig
{
  public string SectionName
  {
    get
    {
      // This fixed section name is the same for every instance and cannot be set from
      // configuration.
      return "UpdateMutex";
    }
  }

  public TimeSpan Timeout { get; set; }

  public string LocalUpdateServiceName { get; set; }

  public string LegacyServerServiceName { get; set; }

  public TimeSpan ServiceShutdownTimeout { get; set; }

  public TimeSpan LoopDelay { get; set; }

  public bool AutoUnlockUpdateService { get; set; }

  /// <summary>
  /// Creates the default configuration object.
  /// </summary>
  public MutexConfig()
  {
    Timeout = TimeSpan.FromMinutes(1);
    LocalUpdateServiceName = "VmsLocalUpdaterService";
    LegacyServerServiceName = "GalrarelUnityServerService";
    ServiceShutdownTimeout = TimeSpan.FromSeconds(15);
    LoopDelay = TimeSpan.FromMilliseconds(100);
    AutoUnlockUpdateService = true;
  }
}
