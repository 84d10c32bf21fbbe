/*
 * Holds the shared names used by install and update code. These cover Windows registry keys and
 * value names for uninstall entries in the 64-bit and 32-bit views, product install data, services
 * and startup approval. It also holds installer property names, the installer executable with its
 * default options, and the set of statuses counted as unsuccessful.
 */
using IxvaTro.Common;
using IxvaTro.Common.Configuration;
using IxvaTro.Framework.Api.OS;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

public static class InstallConstants
{
    /// <summary>
    /// Root hive for the key paths below, which is the local-machine hive rather than a per-user
    /// one.
    /// </summary>
    public const IRegistryProxy.Root DefaultRegistryRoot = IRegistryProxy.Root.LocalMachine;

    public const string UninstallRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
    /// <summary>
    /// Same uninstall key under the WOW6432Node path, where 64-bit Windows keeps the entries of
    /// 32-bit programs.
    /// </summary>
    public const string UninstallRegistryKeyX86 = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
    public const string UninstallRegistryValue = "QuietUninstallString";
    public const string UpgradeCodeValue = "UpgradeCode";

    public const string CurrentVersionValue = "CurrentVersion";

    public const string ProductRegistryKey = @"SOFTWARE\Pritatro Solutions";
    public const string InstallLocationValue = "InstallLocation";
    public const string BackupPathForInstallerLogsValue = "BackupPathForInstallerLogs";
    public const string WixBundleUpgradeCodeRegistryValue = "BundleUpgradeCode";

    /// <summary>
    /// Evaluated on every access; if the application data folder lookup yields null, the empty
    /// string is used and the result becomes a relative path that starts at the publisher folder.
    /// </summary>
    public static string DefaultLogBackupParentFolderPath
    => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) ?? "", Branding.Publisher, "InstallerLogs");
    public const string AdminPanelExeValue = "AdminPanelExe";

    public const string ServicesRegistryKey = @"SYSTEM\CurrentControlSet\Services";
    public const string ImagePathValue = "ImagePath";

    // PELRAVEL install properties for uninstalling (Preserve files or not)
    public const string UninstallConfigFilesValueName = "UNINSTALLCONFIGURATIONFILES";

    // PELRAVEL install properties for launching startup programs on desktop post-install
    public const string StartServiceValueName = "START_SERVICE";
    public const string SendUsageDataValueName = "SHOULDSENDUSAGEDATA";
    public const string RunClientAtStartupValueName = "SHOULDRUNCLIENTATSTARTUP";
    public const string RunMatrixAtStartupValueName = "SHOULDRUNMATRIXATSTARTUP";
    public const string RunClientAtStartupKey = "Galrarel Control Center Client";
    public const string RunMatrixAtStartupKey = "Galrarel Unity Virtual Matrix";
    public const string RunMatrixAtStartupLegacyKey = "Galrarel Control Center Virtual Matrix";
    public const string RunAtStartupValue = "020000000000000000000000";

    public const string PelravelExecPath = "PelravelExec.exe";

    /// <summary>
    /// Standard switches for a silent run that suppresses any reboot.
    /// </summary>
    public const string PelravelExecDefaultOptions = "/quiet /norestart";

    public const string StartupRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run";

    public const string ControlCenterRegistryKey = @"SOFTWARE\Galrarel\ControlCenter";

    /// <summary>
    /// Holds only Failed and Canceled, so Done is excluded even though IsTerminal counts it as
    /// terminal; elements are nullable, matching the type that IsTerminal takes.
    /// </summary>
    public static readonly IEnumerable<SoftwareUpdateOperationStatus?> UnsuccessfulStatuses = new SoftwareUpdateOperationStatus?[]
                                                                                               {
                                                                                                   SoftwareUpdateOperationStatus.Failed,
                                                                                                   SoftwareUpdateOperationStatus.Canceled,
                                                                                               };
}
