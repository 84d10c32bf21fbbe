/*
 * Drives package installs, updates, repairs and uninstalls through PelravelExec.exe. Each command
 * line carries the package file or product code, fixed quiet and no-restart switches, a per-run
 * log file option and the caller's prepared arguments. Install and Update check the package file's
 * Authenticode signature first. Update and Repair write version info before running and roll it
 * back if execution throws, while Install writes it after running. Uninstall prefers the product's
 * registered QuietUninstallString and otherwise falls back to PelravelExec.exe with /x. Product
 * codes are put in braced form for registry paths and command lines, and exit codes are mapped to
 * InstallExecutionResult values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using JetBrains.Annotations;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor;

[Component(
    scopeName: "",
    lifetime: ComponentLifetime.Singleton,
    os: "Windows")]
[UsedImplicitly]
public sealed class PelravelInstallationExecutor : InstallationExecutorBase
{
    public PelravelInstallationExecutor(
        IFileSystem? fileSystem,
        IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
        IRegistryProxy registryProxy,
        IPackageCache? packageCache,
        ProcessInvocation processInvocation,
        ISignatureVerifier? signatureVerifier = null)
        : base(
            fileSystem: fileSystem,
            commonConfigMonitor: commonConfigMonitor,
            registryProxy: registryProxy,
            packageCache: packageCache,
            processInvocation: processInvocation,
            signatureVerifier: signatureVerifier)
    {
    }

    protected override InstallExecutionResult ProcessExitCode(int exitCode)
    {
        return exitCode switch
        {
            0 => InstallExecutionResult.Success,
            3010 => InstallExecutionResult.RebootRequired,
            1618 => InstallExecutionResult.RetryLater,
            _ => InstallExecutionResult.Failure
        };
    }

    public async override Task<InstallExecutionResult> Install(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        // The resolved package file is both signature-checked and passed after /i. It is quoted so
        // that a path with spaces stays one argument.
        var pelravelPath = await GetExecutablePath(softwarePackage).ConfigureAwait(continueOnCapturedContext: false);

        Verify(executablePath: pelravelPath, requiredSignatureLevel: ValidatedSignatures.Authenticode);

        var allAgruments = new[]
        {
            "/i",
            pelravelPath.Enquote(),
            softwarePackage.ArgInstall,
            "/quiet /norestart",
            HideAddAndRemoveProgramEntry(),
            GetPelravelLoggingOptions(softwarePackage),
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Install),
            GetInstallFolderOptions(softwarePackage)
        };

        //arguments text will be the hole arguments string after the executable in commandline. "args" to the executable
        var injectedArguments = string.Join(separator: ' ', allAgruments.WhereNotNull());

        var executionResult = await Execute(
                executablePath: "PelravelExec.exe",
                args: injectedArguments)
            .ConfigureAwait(continueOnCapturedContext: false);

        // The execution result is not inspected first, so version info is written after every
        // Install that returns, including one that returns Failure or RetryLater. If Execute
        // throws, nothing is written.
        WriteVersionInfo(softwarePackage);

        return executionResult;
    }

    /// <summary>
    /// Adds the install folder as a parameter to the install command. If no folder is set, nothing is added.
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <returns></returns>
    private string GetInstallFolderOptions(SoftwarePackage softwarePackage)
    {
        // Example: an install folder of C:\Apps\Foo gives INSTALLFOLDER="C:\Apps\Foo". Install
        // places it last in its argument list.
        var installFolder = GetInstallFolder(softwarePackage);
        return string.IsNullOrEmpty(installFolder) ? string.Empty : $"INSTALLFOLDER=\"{installFolder}\"";
    }

    public async override Task<InstallExecutionResult> Update(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        var pelravelPath = await GetExecutablePath(softwarePackage).ConfigureAwait(continueOnCapturedContext: false);

        Verify(executablePath: pelravelPath, requiredSignatureLevel: ValidatedSignatures.Authenticode);

        // Version info is written before running so that the catch block has something to revert.
        // Rollback happens only when Execute throws; a returned Failure result keeps the newly
        // written info.
        WriteVersionInfo(softwarePackage);

        try
        {
            var allAgruments = new[]
            {
                "/i",
                pelravelPath.Enquote(),
                softwarePackage.ArgUpdate,
                "/quiet /norestart",
                GetPelravelLoggingOptions(softwarePackage),
                PrepareArguments(
                    arguments,
                    package: softwarePackage,
                    op: SoftwareInstallationOp.Update)
            };

            //arguments text will be the whole arguments string after the executable in commandline. "args" to the executable
            var injectedArguments = string.Join(separator: " ", allAgruments.WhereNotNull());

            return await Execute(
                    executablePath: "PelravelExec.exe",
                    args: injectedArguments)
                .ConfigureAwait(continueOnCapturedContext: false);
        }
        catch (Exception)
        {
            VmsLogger.Logger(this).Debug("Reverting Version file for {Name}", softwarePackage.Name);

            RollbackVersionFile(softwarePackage);

            throw;
        }
    }

    public async override Task<InstallExecutionResult> Repair(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        // Repair skips GetExecutablePath and signature verification, because it works from the
        // product code given to /f rather than from a package file.
        WriteVersionInfo(softwarePackage);

        try
        {
            // Example: Id "ABC-123" gives "/f {ABC-123}", followed by ArgRepair, the quiet
            // switches, the log option and the prepared arguments.
            var allAgruments = new[]
            {
                "/f",
                EnsureGuidHasBraces(softwarePackage.Id),
                softwarePackage.ArgRepair,
                "/quiet /norestart",
                GetPelravelLoggingOptions(softwarePackage),
                PrepareArguments(
                    arguments,
                    package: softwarePackage,
                    op: SoftwareInstallationOp.Repair)
            };

            //arguments text will be the whole arguments string after the executable in commandline. "args" to the executable
            var injectedArguments = string.Join(separator: ' ', allAgruments.WhereNotNull());

            return await Execute(
                    executablePath: "PelravelExec.exe",
                    args: injectedArguments)
                .ConfigureAwait(continueOnCapturedContext: false);
        }
        catch (Exception)
        {
            VmsLogger.Logger(this).Debug("Reverting Version file for {Name}", softwarePackage.Name);

            RollbackVersionFile(softwarePackage);

            throw;
        }
    }

    public override Task<InstallExecutionResult> Uninstall(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        var guidWithBraces = EnsureGuidHasBraces(softwarePackage.Id);

        //first try to get the exectuable and arggument for the uinstall cmd (if quiteUninstallString exists)
        var registrySubKey = $@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{guidWithBraces}";

        // This is the shared tail for both uninstall branches. Building it calls
        // GetPelravelLoggingOptions, so the package's log folder is created before either branch
        // runs.
        var allAgruments = new[]
        {
            softwarePackage.ArgUninstall,
            GetPelravelLoggingOptions(softwarePackage),
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Uninstall)
        };

        //looking for quietUninstallString as the priority is for quietUninstallString, if not falling back to PelravelExec
        if (RegistryProxy.DoesRegistryValueExist(IRegistryProxy.Root.LocalMachine, registrySubKey, "QuietUninstallString"))
        {
            // This branch runs only when QuietUninstallString exists under the braced product
            // code. The registered arguments come first and the shared tail follows them.
            const string registryUninstallString = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            var (executable, args) = GetUninstallString(
                uninstallRegistryKey: registryUninstallString,
                uninstallRegistrySubKey: EnsureGuidHasBraces(softwarePackage.Id),
                uninstallRegistryValue: "QuietUninstallString",
                IRegistryProxy.Root.LocalMachine);

            VmsLogger.Logger(this).Debug("Using uninstall string {Executable} {Args}", executable, args);

            //arguments text will be the whole arguments string after the executable in commandline. "args" to the executable
            var injectedArguments = string.Join(separator: ' ', allAgruments.WhereNotNull());

            // The task from Execute is returned directly, with no version rollback around it. A
            // null args value still leaves a leading space before the shared tail.
            return Execute(executablePath: executable, args: args + " " + injectedArguments);
        }
        else
        {
            const string executable = "PelravelExec.exe";

            const char space = ' ';

            // The fallback line reads "/x {ID} /quiet /norestart" followed by the non-null entries
            // of the shared tail.
            var allArguments = new List<string>()
            {
                "/x",
                EnsureGuidHasBraces(softwarePackage.Id),
                "/quiet /norestart"
            };

            allArguments.AddRange(allAgruments.WhereNotNull());

            return Execute(
                executablePath: executable,
                args: string.Join(
                    separator: space,
                    value: allArguments.ToArray()));
        }

    }

    /// <summary>
    /// Only the first character is checked: "abc" becomes "{abc}", while "{abc}" is returned
    /// unchanged. An empty string throws IndexOutOfRangeException at guid[0].
    /// </summary>
    private static string EnsureGuidHasBraces(string guid)
    {
        return guid[0] == '{' ? guid : "{" + guid + "}";
    }

    public override Task<string?> GetInstalledVersion(SoftwarePackage softwarePackage)
    {
        Guard.Against.Null(softwarePackage);

        // On Windows, Path.Combine joins with a backslash, which gives the Uninstall registry key
        // plus the braced product code.
        var productCode = Path.Combine(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", EnsureGuidHasBraces(softwarePackage.Id));

        // When the key exists, the package's own Version is reported; the installed product's
        // version is not read from the registry.
        return RegistryProxy.DoesRegistryKeyExist(IRegistryProxy.Root.LocalMachine, productCode)
            ? Task.FromResult(softwarePackage.Version)
            : Task.FromResult<string?>(result: null);
    }

    /// <summary>
    /// any mmsi will be logged accoodring to backup path present in the registry.
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <returns></returns>
    private string GetPelravelLoggingOptions(
        SoftwarePackage softwarePackage)
    {
        const string registry = @"SOFTWARE\Pritatro Solutions";

        // The default folder applies unless the installer package's registry key, named by its
        // braced upgrade code, holds a BackupPathForInstallerLogs value.
        var backUpFolderPath = InstallConstants.DefaultLogBackupParentFolderPath;

        var guidWithBraces = EnsureGuidHasBraces(IxvaTro.Common.Constants.UpgradeCode.InstallerPackageUpgradeCode.ToString());

        var uninstallRegistrySubKey = registry + @"\" + guidWithBraces;

        if (RegistryProxy.DoesRegistryValueExist(IRegistryProxy.Root.LocalMachine, uninstallRegistrySubKey, "BackupPathForInstallerLogs"))
        {
            backUpFolderPath = RegistryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine, uninstallRegistrySubKey, "BackupPathForInstallerLogs");
        }

        // Each package gets its own subfolder, created on demand through the IFileSystem
        // abstraction.
        var logFilesFolderPath = Path.Combine(backUpFolderPath, softwarePackage.Name);

        if (!FileSystem.Directory.Exists(logFilesFolderPath))
        {
            FileSystem.Directory.CreateDirectory(logFilesFolderPath);
        }

        // The file name is the package name, a local-time stamp in yyyyMMddHmmss form, and ".log",
        // so runs made in different seconds get separate files.
        var logFilePath = Path.Combine(logFilesFolderPath, $"{softwarePackage.Name}.{DateTime.Now:yyyyMMddHmmss}.log");

        // The switch and the quoted path come back as one string, which every operation places
        // after its quiet and no-restart switches.
        return $"/l*vx \"{logFilePath}\"";
    }

    /// <summary>
    /// the installed program will not appear in the 'control panel->programs->programs and feature'.
    /// </summary>
    /// <returns></returns>
    private static string HideAddAndRemoveProgramEntry()
    {
        // Only Install passes this property; Update, Repair and Uninstall do not add it.
        return "ARPSYSTEMCOMPONENT=1";
    }
}
