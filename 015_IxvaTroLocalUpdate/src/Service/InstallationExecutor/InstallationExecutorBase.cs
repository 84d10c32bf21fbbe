/*
 * Runs, verifies and inspects package installers for concrete executors, which supply Install,
 * Repair, Uninstall and Update while reusing the shared helpers here. Execute checks the
 * signature, launches the process with the configured timeout and maps the exit code through
 * ProcessExitCode, retrying under a Polly policy while the result is RetryLater. Install state is
 * read from the registry: detect commands give versions, uninstall entries give command lines and
 * upgrade-code keys give install locations. WriteVersionInfo writes a version marker file under
 * the install folder and keeps the earlier content per path in versionRollbackCache, so
 * RollbackVersionFile can restore it afterwards or delete a file that did not exist before.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Abstractions;
using System.Linq;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using IxvaTro.Common.Constants;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Common.Services;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Polly;
using Polly.Retry;
using File = System.IO.File;
using Path = System.IO.Path;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor;

public abstract class InstallationExecutorBase : ISoftwareInstallationExecutor
{
    /// <summary>
    /// With the default policy in Execute, two retries 15 seconds apart give at most three attempts
    /// and 30 seconds of waiting.
    /// </summary>
    private const int PollyRetryCount = 2;
    private const int PollyRetryWaitForSeconds = 15;
    private const string VersionInfoFileName = "VersionInfo.json";

    private const string GalrarelControlCenterUpgradeCode = UpgradeCode.ServerLegacyPackageUpgradeCode;
    private const string LprUpgradeCode = UpgradeCode.Lprv2PluginPackageUpgradeCode;
    private const string AccUpgradeCode = UpgradeCode.WebEndpointUpgradeCode;
    private const string StartServiceKey = "START_SERVICE";
    private const string StartServiceValue = "TRUE";
    private const string PlateFormInstallFolderRelativePath = "Galrarel Unity Server\\LPR6";

    private readonly ProcessInvocation processInvocation;
    private readonly ISignatureVerifier signatureVerifier;

    /// <summary>
    /// Maps a version file path to the text it held before the first WriteVersionInfo call for that
    /// path; entries stay until RollbackVersionFile removes them.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> versionRollbackCache = new();

    protected InstallationExecutorBase(
        IFileSystem fileSystem,
        IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
        IRegistryProxy registryProxy,
        IPackageCache packageCache,
        ProcessInvocation processInvocation,
        ISignatureVerifier signatureVerifier = null
    )
    {
        RegistryProxy = Guard.Against.Null(registryProxy, nameof(registryProxy));
        CommonConfigMonitor = Guard.Against.Null(commonConfigMonitor, nameof(commonConfigMonitor));
        PackageCache = Guard.Against.Null(packageCache, nameof(packageCache));
        FileSystem = Guard.Against.Null(fileSystem, nameof(fileSystem));

        // processInvocation is used without a null guard here and is only dereferenced inside
        // Execute; signatureVerifier may be null, and Verify and VerifyPackage test for that
        // before use.
        this.processInvocation = processInvocation;
        this.signatureVerifier = signatureVerifier;
    }

    protected IConfigurationMonitor<InstallationConfig> CommonConfigMonitor { get; }

    protected IRegistryProxy RegistryProxy { get; }

    protected IPackageCache PackageCache { get; }

    protected IFileSystem FileSystem { get; }

    public abstract Task<InstallExecutionResult> Install(SoftwarePackage softwarePackage,
        IDictionary<string, string> arguments = null);

    public abstract Task<InstallExecutionResult> Repair(SoftwarePackage softwarePackage,
        IDictionary<string, string> arguments = null);

    public abstract Task<InstallExecutionResult> Uninstall(SoftwarePackage softwarePackage,
        IDictionary<string, string> arguments = null);

    public abstract Task<InstallExecutionResult> Update(SoftwarePackage softwarePackage,
        IDictionary<string, string> arguments = null);

    /// <summary>
    ///     Get the DisplayVersion for the installed version
    /// </summary>
    /// <returns>String version</returns>
    public virtual Task<string> GetInstalledVersion(SoftwarePackage softwarePackage)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        // DetectCommand holds a registry path whose final segment is the value name and whose
        // remainder is the key.
        var regeditPath = softwarePackage.DetectCommand;

        if (regeditPath is null) return Task.FromResult<string>(null);

        // A path starting with a hive prefix such as HKLM or HKEY_LOCAL_MACHINE carries its own
        // root, so the two-argument GetValue overload is used; otherwise the key is read under
        // LocalMachine.
        if (regeditPath.StartsWith("HK", StringComparison.InvariantCultureIgnoreCase))
        {
            var path = regeditPath.ParentPath() ?? string.Empty;
            // Path.GetFileName returns the text after the last backslash, e.g.
            // "HKLM\SOFTWARE\Foo\DisplayVersion" yields the value name "DisplayVersion" and
            // ParentPath supplies the key before it.
            var value = Path.GetFileName(regeditPath);
            return Task.FromResult(RegistryProxy.GetValue<string>(path, value));
        }

        return Task.FromResult(RegistryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine,
            regeditPath.ParentPath() ?? "", Path.GetFileName(regeditPath)));
    }

    public virtual Task<bool> VerifyPackage(SoftwarePackage softwarePackage, string packagePath)
    {
        // CheckGalrarelSigned returns flags; any result other than None makes the package count as
        // signed here.
        var isSigned = signatureVerifier?.CheckGalrarelSigned(packagePath) != ValidatedSignatures.None;
        return Task.FromResult(isSigned);
    }

    protected void Verify(string executablePath,
        ValidatedSignatures requiredSignatureLevel)
    {
        // The AND with the required level demands every requested flag, so a file carrying only
        // some of them still fails and throws.
        if (signatureVerifier != null &&
            (signatureVerifier.CheckGalrarelSigned(executablePath) & requiredSignatureLevel) != requiredSignatureLevel)
            throw new ArgumentException("Installer is not trusted");
    }

    protected virtual InstallExecutionResult ProcessExitCode(int exitCode)
    {
        // Only exit code 0 counts as success; overrides can map other codes, such as
        // reboot-required codes, to Success or RetryLater.
        return exitCode == 0 ? InstallExecutionResult.Success : InstallExecutionResult.Failure;
    }

    protected Task<InstallExecutionResult> Execute(string executablePath, string args,
        ValidatedSignatures requiredSignatureLevel = ValidatedSignatures.None, bool useShellExecute = false,
        RetryPolicy<InstallExecutionResult> retryPolicy = null)
    {
        // The default policy retries only when the delegate returns RetryLater; the
        // AggregateException thrown for Failure is not handled by it, so a failing exit code ends
        // the call at once without retries.
        retryPolicy ??= Polly.Policy.HandleResult(InstallExecutionResult.RetryLater)
            .WaitAndRetry(PollyRetryCount, _ => TimeSpan.FromSeconds(PollyRetryWaitForSeconds));

        var result = retryPolicy.Execute(() =>
        {
            // Verification runs inside the retried delegate, so the signature is checked again
            // before each attempt.
            if (requiredSignatureLevel != ValidatedSignatures.None)
                Verify(executablePath, requiredSignatureLevel);

            VmsLogger.Logger(this).Information("About to execute {Executable} {Arguments}", executablePath, args);
            var processStartInfo = new ProcessStartInfo(executablePath, args ?? string.Empty)
            {
                UseShellExecute = useShellExecute
            };

            // InstallerTimeout is read from the live config on each attempt and truncated to whole
            // milliseconds, as the invocation takes an int.
            var exitCode = processInvocation.Invoke(processStartInfo,
                (int)CommonConfigMonitor.Config.InstallerTimeout.TotalMilliseconds);

            var executionResult = ProcessExitCode(exitCode);
            if (executionResult == InstallExecutionResult.Failure)
                throw new AggregateException($"Failed to invoke process {executablePath}. Exit code is: {exitCode}");

            VmsLogger.Logger(this).Information("Successfully executed {Executable} {Arguments}", executablePath, args);
            return executionResult;
        });

        // Reached when every attempt, three with the default policy, still returned RetryLater.
        if (result == InstallExecutionResult.RetryLater)
            throw new AggregateException("Failed to handle InstallationExecutionResult.RetryLater");

        return Task.FromResult(result);
    }

    protected async Task<string> GetExecutablePath(SoftwarePackage softwarePackage)
    {
        // GetOrDownloadPackage gives the cached installer path, which may be relative; GetFullPath
        // makes it absolute before it is passed to ProcessStartInfo.
        return Path.GetFullPath(await PackageCache.GetOrDownloadPackage(softwarePackage).ConfigureAwait(false));
    }

    /// <summary>
    ///     Returns two elements
    ///     1. the path to the uninstall executable
    ///     2. the arguments to the uninstall executable
    /// </summary>
    /// <param name="uninstallRegistryKey"></param>
    /// <param name="uninstallRegistrySubKey"></param>
    /// <param name="uninstallRegistryValue"></param>
    /// <param name="root"></param>
    /// <returns></returns>
    protected (string, string) GetUninstallString(string uninstallRegistryKey, string uninstallRegistrySubKey,
        string uninstallRegistryValue, IRegistryProxy.Root root = IRegistryProxy.Root.LocalMachine)
    {
        // The value is read from the subkey joined under the uninstall key, e.g. "...\Uninstall"
        // and "{guid}" give "...\Uninstall\{guid}".
        var key = $"{uninstallRegistryKey}\\{uninstallRegistrySubKey}";
        var uninstallString = RegistryProxy.GetValue<string>(root, key, uninstallRegistryValue);

        if (string.IsNullOrEmpty(uninstallString))
            throw new FileNotFoundException("Failed to get uninstall string from registry at " + key +
                                            "\\" + uninstallRegistryValue);

        // Regex to match the path to the uninstall program in an uninstall string which might have arguments appended to the end
        var regex = new Regex("^\"(.*)\"(.*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        var match = regex.Match(uninstallString);

        if (match.Success && match.Groups.Count >= 3) return (match.Groups[1].Value, match.Groups[2].Value);

        // An unquoted string is accepted only when it names an existing file as a whole, so an
        // unquoted path followed by arguments ends in InvalidDataException.
        if (File.Exists(uninstallString))
            return (uninstallString, string.Empty);

        throw new InvalidDataException("Unexpected uninstall string " + uninstallString);
    }

    /// <summary>
    ///     <para>Get the location where product is installed on disk using the UpgradeCode that must be applicable for all version of the product</para>
    ///     <para>
    ///         For .exe's - use what ever you want to store as part of version detection in vms (detectCommand) is normally
    ///         best, but it could be anything
    ///     </para>
    ///     <para>For .pelravel - use UpgradeCode</para>
    ///     <para>For additional installers like Tetra, WIX you will need to handle it my return</para>
    /// </summary>
    /// <param name="productUpgradeCode"></param>
    /// <returns>Install location</returns>
    /// <exception cref="InvalidOperationException">If install location can not be determined</exception>
    protected string GetInstalledLocation(Guid productUpgradeCode)
    {
        // Guid.ToString() gives the hyphenated form without braces, so the braces are added to
        // form a key such as "...\{1b4e28ba-2fa1-11d2-883f-0016d3cca427}".
        var subKey = @"SOFTWARE\Pritatro Solutions\{" + productUpgradeCode + "}";
        var installLocation = RegistryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine, subKey,
            "InstallLocation");
        if (string.IsNullOrWhiteSpace(installLocation))
            throw new InvalidOperationException("Failed to get install location from registry key " + subKey);
        // The location must both be recorded and exist on disk; callers get distinct exception
        // types for the two cases.
        if (!FileSystem.Directory.Exists(installLocation))
            throw new DirectoryNotFoundException(
                $"Install location does not exist for package with upgrade code {productUpgradeCode}");
        return installLocation;
    }

    public virtual Task<bool> CanRepair(SoftwarePackage softwarePackage)
    {
        return Task.FromResult(true);
    }

    public virtual Task<bool> CanUninstall(SoftwarePackage softwarePackage)
    {
        return Task.FromResult(true);
    }

    public virtual string PrepareArguments(IDictionary<string, string> arguments, SoftwarePackage package,
        SoftwareInstallationOp op)
    {
        // With no package or null package arguments the result is always empty, whatever the
        // caller passed in.
        if (package?.Arguments == null) return string.Empty;

        // The caller's dictionary is used directly, so the START_SERVICE default added below stays
        // in it after the call.
        arguments ??= new Dictionary<string, string>();
        // Set package specific Galrarel control defaults
        if (package.UpgradeCode.ToString() == GalrarelControlCenterUpgradeCode && op == SoftwareInstallationOp.Install)
            arguments.TryAdd(StartServiceKey, StartServiceValue);

        // Each pair becomes KEY=VALUE joined by spaces, e.g. {A:1, START_SERVICE:TRUE} gives "A=1
        // START_SERVICE=TRUE"; values are not quoted or escaped.
        return string.Join(" ", arguments.Select(a => a.Key + "=" + a.Value));
    }

    /// <summary>
    ///     Override and place custom logic to handle lifecycle stages. Called by VMS
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <param name="lifecycleStage"></param>
    /// <param name="dependencyBeingUpdated">Relevant for updating dependencies only for UpdateStart / UpdateEnd stages</param>
    public virtual void RunLifecycleStage(SoftwarePackage softwarePackage, LifecycleStage lifecycleStage,
        DependencyUpdate dependencyBeingUpdated = null)
    {
    }

    /// <summary>
    ///     Uninstall older package if the package types are different
    /// </summary>
    /// <param name="previousVersion"></param>
    /// <param name="newVersion"></param>
    /// <returns></returns>
    public virtual async Task HandlePackageTypeChange(SoftwarePackage previousVersion, SoftwarePackage newVersion)
    {
        // Both versions are required even though only previousVersion is uninstalled and
        // newVersion only decides whether that happens.
        Guard.Against.Null(previousVersion, nameof(previousVersion));
        Guard.Against.Null(newVersion, nameof(newVersion));

        // Uninstall isn't needed when the newVersion is a fake installer
        if (!IsFakeInstaller(newVersion))
            await Uninstall(previousVersion).ConfigureAwait(false);
    }

    /// <summary>
    ///     Returns true when the new version of the package is a fake installer
    /// </summary>
    /// <param name="newVersion"></param>
    /// <returns>True when the new version of the package is a fake installer</returns>
    private static bool IsFakeInstaller(SoftwarePackage newVersion)
    {
        // Meta packages are treated as installers that do not replace the previous package on
        // disk.
        return newVersion.Type is SoftwarePackageType.Meta;
    }

    /// <summary>
    ///     Will get the Installed folder for the package
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <returns>Text path or empty string</returns>
    protected string GetInstallFolder(SoftwarePackage softwarePackage)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        // Only the first configured install folder is used; for "D:\Apps" and package "Foo" the
        // result is the full path "D:\Apps\Foo".
        if (CommonConfigMonitor.Config.InstallFolders.Any() && softwarePackage.Name != null)
            return FileSystem.Path.GetFullPath(
                FileSystem.Path.Combine(CommonConfigMonitor.Config.InstallFolders.First(), softwarePackage.Name));

        return string.Empty;
    }

    /// <summary>
    ///     Returns a path to the version file for a software package
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <returns></returns>
    private string GetVersionInfoFilePath(SoftwarePackage softwarePackage, string displayVersionOverride = null)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        var displayVersion = displayVersionOverride ?? softwarePackage.DisplayVersion;

        // A missing or non-SemVer display version means no version file path, so both
        // WriteVersionInfo and RollbackVersionFile become no-ops.
        if (string.IsNullOrEmpty(displayVersion) || !ExtendedSemVer2.TryParse(displayVersion, out _))
        {
            VmsLogger.Logger(this).Debug(
                "Unable to determine the display version for {Name} {Version}",
                softwarePackage.Name, displayVersion);
            return null;
        }

        var installFolder = GetInstallFolder(softwarePackage);
        // Packages with the LPR upgrade code keep their version file outside their own install
        // folder, so the folder existence check does not apply to them.
        if (softwarePackage.UpgradeCode.ToString() != LprUpgradeCode)
        {
            if (string.IsNullOrEmpty(installFolder) || !FileSystem.Directory.Exists(installFolder))
            {
                VmsLogger.Logger(this).Warning(
                    "Install folder \"{InstallFolder}\" missing for {Name}, version info will not be created",
                    installFolder, softwarePackage.Name);
                return null;
            }
        }

        var filePath = FileSystem.Path.Combine(installFolder, VersionInfoFileName);
        // The ACC package uses a file named ACC_VERSION in its install folder in place of
        // VersionInfo.json.
        if (softwarePackage.UpgradeCode.ToString() == AccUpgradeCode)
        {
            filePath = FileSystem.Path.Combine(installFolder, "ACC_VERSION");
        }
        else if (softwarePackage.UpgradeCode.ToString() == LprUpgradeCode)
        {
            // The LPR path is built from the first configured install folder plus a fixed relative
            // folder, and no existence check is made on it; with no configured folders First
            // throws.
            var plateFormInstallFolder = FileSystem.Path.GetFullPath(
                FileSystem.Path.Combine(CommonConfigMonitor.Config.InstallFolders.First(),
                    PlateFormInstallFolderRelativePath));
            filePath = FileSystem.Path.Combine(plateFormInstallFolder, VersionInfoFileName);
        }

        return filePath;
    }

    /// <summary>
    ///     Write the version info file for the package
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <param name="displayVersionOverride"></param>
    protected void WriteVersionInfo(SoftwarePackage softwarePackage, string displayVersionOverride = null)
    {
        try
        {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            var displayVersion = displayVersionOverride ?? softwarePackage.DisplayVersion;

            // Repeats the checks of GetVersionInfoFilePath so each skip case is logged here with
            // its own message before any path is built.
            if (string.IsNullOrEmpty(displayVersion) || !ExtendedSemVer2.TryParse(displayVersion, out _))
            {
                VmsLogger.Logger(this).Debug(
                    "Unable to determine the display version for {Name} {Version}",
                    softwarePackage.Name, displayVersion);
                return;
            }

            var installFolder = GetInstallFolder(softwarePackage);
            if (softwarePackage.UpgradeCode.ToString() != LprUpgradeCode)
            {
                if (string.IsNullOrEmpty(installFolder) || !FileSystem.Directory.Exists(installFolder))
                {
                    VmsLogger.Logger(this).Warning(
                        "Install folder \"{InstallFolder}\" missing for {Name}, version info will not be created",
                        installFolder, softwarePackage.Name);
                    return;
                }
            }

            // The override is passed on so the path lookup validates the same version that is
            // written.
            var filePath = GetVersionInfoFilePath(softwarePackage, displayVersionOverride);

            if (filePath == null)
            {
                VmsLogger.Logger(this).Warning(
                    "Unable to obtain version file path for {Name}, version info {Version} will not be created",
                    softwarePackage.Name, displayVersion);
                return;
            }

            // The default content is a serialized VersionInfo holding only the display version;
            // the ACC branch below replaces it with the bare version string.
            var content =
                JsonSerialization.Serialize(new VersionInfo(string.Empty) { DisplayVersion = displayVersion }, false);

            if (softwarePackage.UpgradeCode.ToString() == AccUpgradeCode)
            {
                // ACC VERSION info has a different format, just the version
                content = displayVersion;

                // Update the package.json file with the new version for Interop
                var packageJsonFile = installFolder + @"\package.json";
                // A failure to update package.json is logged and swallowed, so the ACC_VERSION
                // file is still written.
                if (FileSystem.File.Exists(packageJsonFile))
                    try
                    {
                        JsonSerialization.UpdateJsonFile(packageJsonFile, ["accVersion"], displayVersion, true);
                    }
                    catch (Exception ex)
                    {
                        VmsLogger.Logger(this).Warning(ex, "Error updating version in {PackageFilePath}",
                            packageJsonFile);
                    }
            }

            try
            {
                if (File.Exists(filePath))
                {
                    var rollbackFile = FileSystem.File.ReadAllText(filePath);
                    // TryAdd never overwrites, so after several writes to one path the cache still
                    // holds the content from before the first write, and rollback returns to that
                    // state.
                    versionRollbackCache.TryAdd(filePath, rollbackFile);
                }
            }
            catch (Exception)
            {
                // A read failure leaves no cache entry, so a later rollback will delete the file
                // instead of restoring it.
                VmsLogger.Logger(this).Debug("Could not read file at {Path}", filePath);
            }

            VmsLogger.Logger(this).Debug(
                "Writing version info {DisplayVersion} to {Path}",
                displayVersion, filePath);
            // Overwrites any existing file; any exception from the steps above lands in the outer
            // catch and is logged, not rethrown.
            FileSystem.File.WriteAllText(filePath, content);
        }
        catch (Exception e)
        {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));
            VmsLogger.Logger(this).Error(e, "Error writing version info for {Name}", softwarePackage.Name);
        }
    }

    protected void RollbackVersionFile(SoftwarePackage softwarePackage)
    {
        // The path is derived from the package's own DisplayVersion, since no override is taken
        // here; if that version is missing or invalid, nothing is rolled back and the cache entry
        // remains.
        var filePath = GetVersionInfoFilePath(softwarePackage);

        if (filePath == null)
        {
            VmsLogger.Logger(this).Debug("Could not rollback version file for {Name}",
                softwarePackage.Name);
            return;
        }

        VmsLogger.Logger(this).Debug("Rolling back version file for {VersionInfoFilePath}",
            filePath);

        // A cache entry means a file existed before the first write and is restored; no entry
        // means the file is taken as newly created and is deleted.
        if (versionRollbackCache.TryGetValue(filePath, out var fileContent))
            FileSystem.File.WriteAllText(filePath, fileContent);
        else
            FileSystem.File.Delete(filePath);

        // Removing the entry lets the next WriteVersionInfo for this path capture a fresh rollback
        // state.
        versionRollbackCache.TryRemove(filePath, out _);
    }
}
