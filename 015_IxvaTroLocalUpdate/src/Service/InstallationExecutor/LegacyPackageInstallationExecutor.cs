/*
 * Uninstalls a previously installed legacy package when its package type changes, then migrates
 * what it leaves behind. HandlePackageTypeChange finds the uninstall command in one of three ways,
 * all reading the Windows uninstall registry keys through base-class helpers: a WiX bundle entry,
 * a product code listed in PackageManifest.InstallAwareProductCodes, or the PELRAVEL fallback. The
 * command runs through the base Execute. Only when the result is Success does a fresh unit of work
 * resolve ILegacyPackageHandler, which copies the legacy files, stops any mapped process and
 * deletes the legacy directory. The direct install, repair, uninstall and update entry points are
 * not supported.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.LocalUpdate.Service.Legacy;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Serilog;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor
{
    [Component(os: "Windows")]
    public sealed class LegacyPackageInstallationExecutor : InstallationExecutorBase
    {
        /// <summary>
        /// Native uninstall key; IA product codes are looked up here first, and it is the only key
        /// the PELRAVEL branch reads.
        /// </summary>
        private const string UninstallRelativePath =
            "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        /// <summary>
        /// Holds the uninstall entries of 32-bit installers on 64-bit Windows; WiX bundles are
        /// looked up only here, and IA product codes fall back to it when the native key lookup
        /// throws FileNotFoundException.
        /// </summary>
        private const string WowUninstallRelativePath =
            "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        /// <summary>
        /// Source of the unit of work from which ILegacyPackageHandler is resolved, only after a
        /// successful uninstall.
        /// </summary>
        private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;

        /// <summary>
        /// Maps an upgrade code string to the process name that must be stopped before the legacy
        /// directory is removed. Only the web endpoint package has an entry, so other packages skip
        /// the kill step. The default comparer is ordinal and case-sensitive, so
        /// UpgradeCode.ToString() must match the constant's text exactly.
        /// </summary>
        private readonly Dictionary<string, string> packageToProcessToKillMap = new Dictionary<string, string>
        {
            {
                UpgradeCode.WebEndpointUpgradeCode, "WebEndpointService"
            }
        };

        public LegacyPackageInstallationExecutor(
            IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
            IFileSystem fileSystem,
            IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
            IRegistryProxy registryProxy,
            IPackageCache packageCache,
            ProcessInvocation processInvocation,
            ISignatureVerifier? signatureVerifier = null) : base(fileSystem,
                                                   commonConfigMonitor,
                                                   registryProxy,
                                                   packageCache,
                                                   processInvocation,
                                                   signatureVerifier)
        {
            // Checked here because the provider is first used only after the uninstall command has
            // already run, when a null could no longer stop the uninstall.
            this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider, nameof(unitOfWorkProvider));
        }

        /// <summary>
        /// All four operations throw NotSupportedException. This executor acts only through
        /// HandlePackageTypeChange.
        /// </summary>
        public override Task<InstallExecutionResult> Install(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null) =>
            throw new NotSupportedException();

        public override Task<InstallExecutionResult> Repair(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null) =>
            throw new NotSupportedException();

        public override Task<InstallExecutionResult> Uninstall(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null) =>
            throw new NotSupportedException();

        public override Task<InstallExecutionResult> Update(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null) =>
            throw new NotSupportedException();

        /// <summary>
        /// Matches the throwing Repair and Uninstall overrides: both checks answer false without
        /// looking at the package.
        /// </summary>
        public override Task<bool> CanRepair(SoftwarePackage softwarePackage) => Task.FromResult(false);

        public override Task<bool> CanUninstall(SoftwarePackage softwarePackage) => Task.FromResult(false);

        /// <summary>
        /// Uninstalls previousVersion with the first strategy that matches and migrates its legacy
        /// files only if that succeeds; newVersion is never read. A non-success result ends the
        /// method quietly, and migration errors are logged and swallowed, so the caller gets no
        /// signal of either.
        /// </summary>
        public override async Task HandlePackageTypeChange(SoftwarePackage previousVersion,
            SoftwarePackage newVersion)
        {
            Guard.Against.Null(previousVersion, nameof(previousVersion));

            // The Id must parse as a Guid because the IA check compares Guid values; any other
            // text throws ArgumentException before anything runs.
            if (!Guid.TryParse(previousVersion.Id, out var packageProductCode))
            {
                throw new ArgumentException($"Software package id {previousVersion.Id} is not a Guid");
            }

            var isIAPackage =
                PackageManifest.InstallAwareProductCodes.Any(c => c == packageProductCode);

            // Matches on upgrade code rather than Id, so a bundle is found even when its bundled
            // product code differs from previousVersion.Id; with no match, matchingBundle stays
            // null.
            var matchingBundle =
                LegacyPackageHandler.InstalledWixBundles.Find(b => b.BundledPackage.UpgradeCode == previousVersion.UpgradeCode);

            // A bundle entry without a bundle product code is treated as not a bundle, so the code
            // falls through to the installer or PELRAVEL branches.
            var isWixBundle = matchingBundle?.BundleProductCode != null;

            string uninstallString;
            string uninstallArguments;
            ValidatedSignatures requireValidatedSignatures;

            // Order matters: a bundle match wins over an installer product code match, which wins
            // over the plain PELRAVEL fallback.
            if (isWixBundle)
            {
                VmsLogger
                    .Logger(this, nameof(HandlePackageTypeChange))
                    .Debug("Retrieving uninstall string for WiX bundle {BundleProductCode}",
                        matchingBundle.BundleProductCode);
                (uninstallString, uninstallArguments) =
                    GetWixBundleUninstallString(matchingBundle.BundleProductCode);

                // Both the bundle and IA branches ask Execute for Authenticode validation of the
                // resolved command.
                requireValidatedSignatures = ValidatedSignatures.Authenticode;
            }
            else if (isIAPackage)
            {
                VmsLogger
                    .Logger(this, nameof(HandlePackageTypeChange))
                    .Debug("Retrieving uninstall string for IA package {PackageProductCode}", packageProductCode);
                (uninstallString, uninstallArguments) = GetIAUninstallString(packageProductCode);
                // Silent-removal switches are appended after whatever arguments the registry
                // supplied.
                uninstallArguments = DecorateIAUninstallArguments(uninstallArguments);
                requireValidatedSignatures = ValidatedSignatures.Authenticode;
            }
            else
            {
                VmsLogger
                    .Logger(this, nameof(HandlePackageTypeChange))
                    .Debug("Retrieving uninstall string for PELRAVEL package {Id}", previousVersion.Id);
                (uninstallString, uninstallArguments) = GetPelravelUninstallString(previousVersion);
                // The PELRAVEL path may resolve to PelravelExec.exe, so no signature requirement is imposed
                // here, unlike the other two branches.
                requireValidatedSignatures = ValidatedSignatures.None;
            }

            VmsLogger
                .Logger(this, nameof(HandlePackageTypeChange))
                .Information("Found uninstall string for package {Name}-{Version}", previousVersion.Name,
                    previousVersion.Version);

            // useShellExecute is false for every branch. Only an exact Success result leads to
            // cleanup; any other value skips it.
            var executionResult = await Execute(uninstallString, 
                    uninstallArguments, 
                    requireValidatedSignatures, 
                    useShellExecute: false)
                .ConfigureAwait(false);

            if (executionResult == InstallExecutionResult.Success)
            {
                try
                {
                    // Disposed when the try block exits, including when a later step throws.
                    using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
                    var legacyPackageHandler = unitOfWork.ServiceProvider.GetRequiredService<ILegacyPackageHandler>();

                    // Files are copied while the legacy install is still intact, before any
                    // process is stopped or the directory is removed.
                    await legacyPackageHandler.CopyLegacyFiles(previousVersion).ConfigureAwait(false);

                    if (packageToProcessToKillMap
                        .TryGetValue(previousVersion.UpgradeCode.ToString(), out var processesToKill))
                    {
                        // ProcessName has no .exe extension and is compared exactly, so every
                        // running instance with the mapped name is stopped.
                        Process.GetProcesses()
                            .Where(pr => pr.ProcessName == processesToKill)
                            .ToList()
                            .ForEach(p =>
                            {
                                VmsLogger
                                    .Logger(this, nameof(HandlePackageTypeChange))
                                    .Information("Killing process {Name}/{Id} to ensure legacy clean up is possible.",
                                        p.ProcessName, p.Id);
                                
                                // Kill(true) also ends the child processes, so nothing the service
                                // spawned keeps files in the legacy directory open.
                                p.Kill(true);

                                // Waits up to ten minutes per process. A timeout only logs a
                                // warning; the loop and the directory removal go on.
                                if (!p.WaitForExit(TimeSpan.FromMinutes(10)))
                                {
                                    VmsLogger
                                        .Logger(this, nameof(HandlePackageTypeChange))
                                        .Warning("Failed to kill process {Name}/{Id}! Some unnecessary files or folders may remain after upgrade.",
                                            p.ProcessName, p.Id);
                                }
                            });
                    }

                    // Runs after the kill step, so files held by the stopped service no longer
                    // block deletion.
                    legacyPackageHandler.RemoveLegacyDirectory(previousVersion);
                }
                catch (Exception e)
                {
                    // Not rethrown, so the method still completes normally once the uninstall
                    // itself has succeeded.
                    VmsLogger
                        .Logger(this, nameof(HandlePackageTypeChange))
                        .Error(e, "Error moving legacy files for package {Name}-{Version}", previousVersion.Name,
                            previousVersion.Version);
                }
            }
        }

        /// <summary>
        /// Reads the bundle's QuietUninstallString from the WOW6432Node key and appends a -l log
        /// path. The log path lies under InstallConstants.DefaultLogBackupParentFolderPath and its
        /// name is built from this class name, the bundle product code and the local time.
        /// </summary>
        private (string, string) GetWixBundleUninstallString(Guid productCode)
        {
            var (uninstallString, uninstallArguments) =
                GetUninstallString(WowUninstallRelativePath,
                    productCode.ToRegistryString(), "QuietUninstallString");

            //need to add custom logging so old agent doesnt stomp log file.
            var logName =
                Path.Combine(
                    InstallConstants.DefaultLogBackupParentFolderPath,
                    $"{nameof(LegacyPackageInstallationExecutor)}-{productCode}.{DateTime.Now:yyyyMMddHmmss}.log");
            // If the registry returned no arguments, concatenating with null leaves only " -l "
            // followed by the path.
            uninstallArguments += " -l " + logName;
            return (uninstallString!, uninstallArguments!);
        }

        /// <summary>
        /// Tries UninstallString under HKLM's native key first. A FileNotFoundException from that
        /// lookup is logged at debug level and the WOW6432Node key is tried next; a failure there
        /// propagates to the caller.
        /// </summary>
        private (string, string) GetIAUninstallString(Guid productCode)
        {
            //products must have this in HKLM
            var uninstallValueName = "UninstallString";

            try
            {
                var (uninstallString, uninstallArguments) = GetUninstallString(
                    UninstallRelativePath,
                    productCode.ToRegistryString(),
                    uninstallValueName,
                    IRegistryProxy.Root.LocalMachine);

                return (uninstallString!, uninstallArguments!);
            }
            catch (FileNotFoundException exc)
            {
                VmsLogger.Logger(this, nameof(GetIAUninstallString))
                    .Debug(exc, "Uninstall string not found, trying next location.");
            }

            // legacy (x64) check  
            return GetUninstallString(
                WowUninstallRelativePath,
                productCode.ToRegistryString(),
                uninstallValueName);
        }

        /// <summary>
        /// Keeps the registry arguments first and the fixed switches after them, in order. For
        /// registry arguments "-x" the result is "-x /s REMOVE=TRUE MODIFY=FALSE UNINSTALL=YES
        /// REMOVECONFIGANDDF=FALSE DELETECONFIGDFRESULT=0 UNINSTALLCLIENT=FALSE". A null input is
        /// joined as empty, which leaves a leading space.
        /// </summary>
        private static string DecorateIAUninstallArguments(string uninstallArguments)
        {
            IEnumerable<string> arguments = new List<string>()
            {
                "/s",
                "REMOVE=TRUE",
                "MODIFY=FALSE",
                "UNINSTALL=YES",
                "REMOVECONFIGANDDF=FALSE",
                "DELETECONFIGDFRESULT=0",
                "UNINSTALLCLIENT=FALSE"
            };
            return string.Join(" ", arguments.Prepend(uninstallArguments));
        }

        /// <summary>
        /// Prefers the package's own quiet uninstall command when the registry has one; otherwise
        /// builds an PelravelExec removal by product code.
        /// </summary>
        private (string, string) GetPelravelUninstallString(SoftwarePackage softwarePackage)
        {
            // Uses the Id verbatim as the subkey name, unlike the other two branches, which format
            // a Guid with ToRegistryString.
            var relativeRegistryKey =
                $"{UninstallRelativePath}\\{softwarePackage.Id}";

            // Existence is checked under LocalMachine first, so a package without a quiet
            // uninstall command falls through to PelravelExec instead of failing the lookup.
            if (RegistryProxy.DoesRegistryValueExist(IRegistryProxy.Root.LocalMachine, relativeRegistryKey,
                "QuietUninstallString"))
            {
                return GetUninstallString(
                    UninstallRelativePath,
                    softwarePackage.Id!,
                    "QuietUninstallString");
            }

            var uninstallString = "PelravelExec.exe";
            // For Id P and ArgUninstall A this gives "/x P A /quiet /norestart". A null
            // ArgUninstall interpolates as empty, which leaves two spaces.
            var uninstallArguments = $"/x {softwarePackage.Id} {softwarePackage.ArgUninstall} /quiet /norestart";
            return (uninstallString, uninstallArguments);
        }
    }
}
