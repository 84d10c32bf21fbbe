using IxvaTro.Common.DependencyInjection;

namespace UniversalInstaller.Common;

[Component]
public class ApplicationSettings
{
    /// <summary>
    /// 20 × 2^30 = 21,474,836,480 bytes (20 GiB); the double from Math.Pow is exact here.
    /// </summary>
    public static long RecommendedAvailableSpace => 20L * (long)Math.Pow(2, 30);

    public bool SilentMode { get; set; }

    public string? ManifestPath { get; set; }

    public bool IsCustomBundleInstallMode { get; set; }

    public string? InstallationPath { get; set; }

    public string? DownloadPath { get; set; }

    public bool Force { get; set; }

    public bool AllowRestart { get; set; }

    public bool Resume { get; set; }

    /// <summary>
    /// Nullable, so an unset choice can be told apart from an explicit false.
    /// </summary>
    public bool? AcceptEula { get; set; }

    public bool? LaunchClient { get; set; }

    public bool? LaunchMatrix { get; set; }

    public bool? RemoveServerConfig { get; set; }

    public bool? RunServer { get; set; }

    public bool? SendUsageData { get; set; }

    public string? InstallationVersion { get; set; }

    public string? DownloadVersion { get; set; }

    public bool UseCommandLineApplications { get; set; }

    /// <summary>
    /// Starts empty, so it is not null unless null is assigned.
    /// </summary>
    public IEnumerable<string> CommandLineApplications { get; set; } = Enumerable.Empty<string>();
}
