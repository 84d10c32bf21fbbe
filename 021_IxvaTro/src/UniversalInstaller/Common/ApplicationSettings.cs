/*
 * Holds the installer's run settings as one shared instance and turns them into a text summary.
 * Nullable options stay null when not given, which lets BuildCliRespondString leave them out of
 * its output.
 */
using IxvaTro.Common.DependencyInjection;

namespace UniversalInstaller.Common;

[Component(lifetime: ComponentLifetime.Singleton)]
public class ApplicationSettings
{
    /// <summary>
    /// 20 GiB: 2^30 is 1,073,741,824 bytes, times 20 gives 21,474,836,480 bytes.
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
    /// Empty by default, so joining it in BuildCliRespondString finds no null unless one is
    /// assigned.
    /// </summary>
    public IEnumerable<string> CommandLineApplications { get; set; } = Enumerable.Empty<string>();

    /// <summary>
    /// The answer a silent command-line run prints when it ends: each setting that was given,
    /// one "Name: value" line each.
    /// </summary>
    public string BuildCliRespondString()
    {
        // Non-nullable bools are always printed, since false is still a value;
        // CommandLineApplications becomes null, and so is left out, unless
        // UseCommandLineApplications is true.
        var settings = new (string Name, object? Value)[]
        {
            (nameof(SilentMode), SilentMode),
            (nameof(ManifestPath), ManifestPath),
            (nameof(IsCustomBundleInstallMode), IsCustomBundleInstallMode),
            (nameof(InstallationPath), InstallationPath),
            (nameof(DownloadPath), DownloadPath),
            (nameof(InstallationVersion), InstallationVersion),
            (nameof(DownloadVersion), DownloadVersion),
            (nameof(AcceptEula), AcceptEula),
            (nameof(LaunchClient), LaunchClient),
            (nameof(LaunchMatrix), LaunchMatrix),
            (nameof(RunServer), RunServer),
            (nameof(SendUsageData), SendUsageData),
            (nameof(RemoveServerConfig), RemoveServerConfig),
            (nameof(AllowRestart), AllowRestart),
            (nameof(Resume), Resume),
            (nameof(CommandLineApplications),
                UseCommandLineApplications ? string.Join(", ", CommandLineApplications) : null)
        };

        // Example: with only SilentMode set to true, the lines are "SilentMode: True",
        // "IsCustomBundleInstallMode: False", "AllowRestart: False" and "Resume: False", joined by
        // Environment.NewLine.
        return string.Join(Environment.NewLine,
            settings.Where(s => s.Value is not null).Select(s => $"{s.Name}: {s.Value}"));
    }
}
