/*
 * Runs NSIS-built installers for software packages on Windows. It turns install, update, repair
 * and uninstall requests into command lines for the base executor's Execute overloads, and maps
 * exit codes to InstallExecutionResult values. Install, Update and Repair share a private Execute
 * that resolves the package executable, puts the silent switch first unless UiMode is set, and
 * adds a self-update switch for the local update service package. Uninstall instead reads the
 * product's QuietUninstallString from the registry, runs a temporary copy of that uninstaller with
 * an install location argument, and deletes the copy afterwards. RunLifecycleStage runs an
 * optional PowerShell handler that is registered for the package's upgrade code and passes a
 * signature check.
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

/// <summary>
/// Registered as a Windows-only singleton, so a UiMode value set on the shared instance affects
/// every later call made through it.
/// </summary>
[Component(
    scopeName: "",
    lifetime: ComponentLifetime.Singleton,
    os: "Windows")]
[UsedImplicitly]
public sealed class NsisInstallationExecutor : InstallationExecutorBase
{
    public NsisInstallationExecutor(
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

    /// <summary>
    /// Install an .exe file with a Nullsoft installer via the command line requires /S to set silent mode.
    /// Setting this property it true will remove the /S argument from the command line.
    /// This is used in the service, because the service shouldn't need to show user interface elements.
    /// Setting this in tests is a simple way to see the function of NSIS.
    /// </summary>
    public bool UiMode { get; set; }

    /// <summary>
    /// When UiMode is true this is empty, but the private Execute still writes its separating
    /// space, so the argument string then starts with a space.
    /// </summary>
    private string ModeModifier => UiMode ? string.Empty : "/S";

    public override Task<InstallExecutionResult> Install(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        // The install folder option is joined onto ArgInstall and travels as argForOperation,
        // which the private Execute places after the prepared arguments. Example: ArgInstall "-x",
        // first install folder C:\Apps and name Foo give "-x /D=C:\Apps\Foo". A null ArgInstall
        // gives " /D=C:\Apps\Foo".
        return Execute(
            softwarePackage,
            softwarePackage.ArgInstall + " " + GetInstallFolderOptions(softwarePackage),
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Install));
    }

    /// <summary>
    /// Adds the first configured install folder, combined with the package name, as a parameter to the install command.
    /// If no folder is configured, nothing is added.
    /// </summary>
    /// <param name="softwarePackage"></param>
    /// <returns></returns>
    private string GetInstallFolderOptions(SoftwarePackage softwarePackage)
    {
        // Only the first configured folder is used, and Path.GetFullPath resolves a relative
        // folder against the process's current directory. A null package name suppresses the
        // option even when folders are configured.
        return CommonConfigMonitor.Config.InstallFolders.Any() && softwarePackage.Name != null
            ? $"/D={Path.GetFullPath(Path.Combine(CommonConfigMonitor.Config.InstallFolders.First(), softwarePackage.Name))}"
            : string.Empty;
    }

    public override Task<InstallExecutionResult> Update(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        return Execute(softwarePackage, softwarePackage.ArgUpdate,
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Update));
    }

    public override Task<InstallExecutionResult> Repair(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        // " /repair" is appended after ArgRepair every time, so a null ArgRepair still yields "
        // /repair".
        return Execute(softwarePackage, softwarePackage.ArgRepair + " /repair",
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Repair));
    }

    public override async Task<InstallExecutionResult> Uninstall(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        // Reads QuietUninstallString from HKLM under the Uninstall key named by the upgrade code
        // in braces, and deconstructs the result into the uninstaller path and its registered
        // arguments.
        var (executable, args) = GetUninstallString(
            uninstallRegistryKey: @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            uninstallRegistrySubKey: $"{{{softwarePackage.UpgradeCode}}}",
            uninstallRegistryValue: "QuietUninstallString",
            IRegistryProxy.Root.LocalMachine);

        // Throws InvalidOperationException before anything is copied if the registered uninstaller
        // file does not exist.
        var (newExecutablePath, upgradeCodeArg) = PrepareExecutable(executable, softwarePackage.UpgradeCode);

        // arguments from softwarepackage go to nsis as extra things to pass to the exe.
        var uninstallArguments = new[]
        {
            args,
            softwarePackage.ArgUninstall,
            PrepareArguments(
                arguments,
                package: softwarePackage,
                op: SoftwareInstallationOp.Uninstall),
            upgradeCodeArg
        };

        // Starts as Failure so the variable is assigned even if Execute throws; an exception still
        // propagates once the finally block has run.
        var executionResult = InstallExecutionResult.Failure;

        // upgradeCodeArg is the last entry of the joined array, because NSIS reads _?= only as the
        // final parameter. WhereNotNull drops null entries such as an unset ArgUninstall.
        try
        {
            // The uninstaller comes from the installed product, so both Microsoft and Pritatro
            // signatures are accepted here, unlike the Microsoft-only check elsewhere.
            executionResult = await Execute(
                    executablePath: newExecutablePath,
                    args: string.Join(separator: ' ', uninstallArguments.WhereNotNull()),
                    requiredSignatureLevel: ValidatedSignatures.Authenticode | ValidatedSignatures.GalrarelRSU)
                .ConfigureAwait(continueOnCapturedContext: false);
        }
        finally
        {
            // the uninstaller was copied to a temporary file, remove it here
            if (!string.IsNullOrWhiteSpace(newExecutablePath) && File.Exists(newExecutablePath))
            {
                // Runs whether Execute returns or throws, so the temporary copy is removed on
                // every path out of the try block.
                File.Delete(newExecutablePath);
            }
        }

        return executionResult;
    }

    public override void RunLifecycleStage(
        SoftwarePackage softwarePackage,
        LifecycleStage lifecycleStage,
        DependencyUpdate? dependencyBeingUpdated = null)
    {
        IxvaTroGuardClauses.NullValidated(Guard.Against, softwarePackage);

        // The registry key is named by the package's upgrade code in braces, and its
        // LifecycleHandler value holds the path of the handler script.
        var upgradeInstallLocationKey = $@"SOFTWARE\Pritatro Solutions\{{{softwarePackage.UpgradeCode}}}";

        var lifeCycleHandlerPath = RegistryProxy.GetValue<string?>(IRegistryProxy.Root.LocalMachine, upgradeInstallLocationKey, "LifecycleHandler");

        // A package with no registered handler skips every lifecycle stage without logging
        // anything.
        if (lifeCycleHandlerPath == null)
        {
            return;
        }

        if (!File.Exists(lifeCycleHandlerPath))
        {
            throw new InvalidOperationException("No such file to handle lifecycle events");
        }

        // The extension check is exact and case-sensitive, so "run.PS1" is rejected.
        if (Path.GetExtension(lifeCycleHandlerPath) != ".ps1")
        {
            throw new InvalidOperationException("Lifecycle handler must be a powershell script");
        }

        // Only Authenticode is accepted for lifecycle scripts, which is narrower than the
        // signature levels Uninstall allows for the uninstaller.
        Verify(executablePath: lifeCycleHandlerPath, requiredSignatureLevel: ValidatedSignatures.Authenticode);

        VmsLogger.Logger(this).Information("Running {LifeCycleStage} script for package {PackageName}-{PackageVersion}.",
            lifecycleStage, softwarePackage.Name, softwarePackage.Version);

        LifecycleScriptRunner.RunLifecycleHandlerScript(
            script: lifeCycleHandlerPath,
            lifecycleStage: lifecycleStage,
            dependencyBeingUpdated: dependencyBeingUpdated);
    }

    private (string NewExecutablePath, string InstallLocationArgument) PrepareExecutable(string executable, Guid upgradeCode)
    {
        if (!File.Exists(executable))
        {
            throw new InvalidOperationException("Could not locate executable");
        }

        // A random file name in the temp folder keeps repeated uninstalls apart. File.Copy is
        // called without overwrite, so it throws if the name already exists.
        var uninstallExePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".exe");
        VmsLogger.Logger(this).Information("Copying executable from {Source} to {Destination}", executable, uninstallExePath);
        File.Copy(executable, uninstallExePath);

        // _?= passes the installed location for the upgrade code to the uninstaller. Because the
        // temp copy is what runs, the installed uninstaller file is not the running process.
        var installLocationArg = $@"_?={GetInstalledLocation(upgradeCode)}";
        VmsLogger.Logger(this).Information("Install location argument {Arg}", installLocationArg);

        return (uninstallExePath, installLocationArg);
    }

    protected override InstallExecutionResult ProcessExitCode(int exitCode)
    {
        return exitCode switch
        {
            0 => InstallExecutionResult.Success,
            11 => InstallExecutionResult.RebootRequired,
            183 => InstallExecutionResult.RetryLater,
            _ => InstallExecutionResult.Failure
        };
    }

    /// <summary>
    /// This is the shared path for Install, Update and Repair: the command line is ModeModifier,
    /// then the prepared arguments, then argForOperation. Example: UiMode false, prepared arguments
    /// "A=1" and argForOperation "-x /D=C:\Apps\Foo" give "/S A=1 -x /D=C:\Apps\Foo". Null parts
    /// leave extra spaces in the string.
    /// </summary>
    private async Task<InstallExecutionResult> Execute(
        SoftwarePackage softwarePackage,
        string? argForOperation,
        string? arguments)
    {
        var exePath = await GetExecutablePath(softwarePackage).ConfigureAwait(continueOnCapturedContext: false);

        // Applies only to the local update service package in silent mode. Using += on a null
        // argForOperation yields " /iArgs=exit -s".
        if (softwarePackage.IsLocalUpdateService() && !UiMode)
        {
            VmsLogger.Logger(this).Information("Beginning a self-update! Instructing the Software Manager to exit immediately so that control returns to the updated service");
            argForOperation += " /iArgs=exit -s";
        }

        //args will be the whole arguments string after the executable in commandline. "args" to the executable
        return await Execute(
                executablePath: exePath,
                args: $"{ModeModifier} {arguments} {argForOperation}"
            )
            .ConfigureAwait(continueOnCapturedContext: false);
    }
}
