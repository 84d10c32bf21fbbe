namespace IxvaTro.UniversalInstaller.Common.Interfaces;

/// <summary>
/// Each value is a single bit, so workflows combine; All sets bits 0–3, giving 15.
/// </summary>
[Flags]
public enum InstallerWorkflow
{
    None = 0,
    Install = 1 << 0,
    Update = 1 << 1,
    Uninstall = 1 << 2,
    Download = 1 << 3,
    All = Install | Update | Uninstall | Download,
    Silent = 1 << 4,
    UpdateManager = 1 << 5,
    Cancel = 1 << 7,

    // Its own flow: only it selects the dependents of the products named on the command line.
    InstallLatestVersion = 1 << 6,

    // Other names the installer code reads for the flows above.
    Installation = Install,
    LocalUpdate = Install,
    Client = Install,
    PADS = Client,
    Upgrade = Update,
    YearUpgrade = Update,
    InstallOrUpdate = Install | Update,
    Rollback = Uninstall,
    InstallElsewhere = Download,
    DownloadUpdates = Download,
    DownloadInstall = Download
}
