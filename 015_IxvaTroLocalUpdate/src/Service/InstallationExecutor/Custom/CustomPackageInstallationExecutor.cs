/*
 * Runs install, update, repair, uninstall, version and capability queries for packages handled by
 * a management module. Each operation goes through a single ManagementModuleHelper, which the
 * executor creates and disposes. Each call passes a lambda that acts on the module plus a fallback
 * result such as false, null or Failure. Module outcomes become results: a true return maps to
 * Success, and a false return is turned into an exception rather than a Failure value. Update is
 * routed through Install, so the two share one code path.
 */
namespace IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Abstractions;
    using System.Threading.Tasks;

    using Ardalis.GuardClauses;

    using IxvaTro.Common.Enums;
    using IxvaTro.Common.Exceptions;
    using IxvaTro.Common.Services;
    using IxvaTro.Framework.Api.Configuration;
    using IxvaTro.Framework.Api.OS;
    using IxvaTro.LocalUpdate.Core.Primitives;
    using IxvaTro.SoftwareUpdateCommon.Core;
    using IxvaTro.SoftwareUpdateCommon.Core.Entities;
    using IxvaTro.SoftwareUpdateCommon.Core.Extensions;

    /// <summary>
    ///     Handles installation operations for those packages that use custom powershell cmdlets.
    /// </summary>
    public sealed class CustomPackageInstallationExecutor: InstallationExecutorBase, IDisposable {
        /// <summary>
        /// Created in the constructor and released in Dispose, so this executor owns it and must be
        /// disposed to free it.
        /// </summary>
        private readonly ManagementModuleHelper mgmtModuleHelper;

        public CustomPackageInstallationExecutor(
            IFileSystem fileSystem,
            IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
            IRegistryProxy registryProxy,
            IPackageCache packageCache,
            ProcessInvocation processInvocation,
            ISignatureVerifier? signatureVerifier = null) :
            base(fileSystem, commonConfigMonitor, registryProxy, packageCache, processInvocation, signatureVerifier) {
            // The helper receives the same configuration monitor and package cache given to the
            // base class, plus the Verify method group as a delegate.
            this.mgmtModuleHelper = new ManagementModuleHelper(
                commonConfigMonitor,
                packageCache,
                Verify);
        }

        /// <inheritdoc />
        public override Task<string> GetInstalledVersion(SoftwarePackage softwarePackage) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            // The module's reported version is returned, and null is supplied as the fallback.
            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallback(softwarePackage,
                mgmtModule => mgmtModule.GetInstalledVersion(),
                null);
        }

        /// <inheritdoc />
        public override Task<bool> CanRepair(SoftwarePackage softwarePackage) {
            // The lambda only reads the module's CanRepair property, and false is supplied as the
            // fallback.
            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallback(softwarePackage,
                mgmtModule => mgmtModule.CanRepair,
                false);
        }

        /// <inheritdoc />
        public override Task<bool> CanUninstall(SoftwarePackage softwarePackage) {
            // The lambda reads CanUninstall the same way, with false as the fallback.
            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallback(softwarePackage,
                mgmtModule => mgmtModule.CanUninstall,
                false);
        }

        /// <inheritdoc />
        public override Task<InstallExecutionResult> Install(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallback(softwarePackage,
                mgmtModule => {
                    // The module reports failure through its return value and gives a reason code
                    // through the out parameter.
                    if (!mgmtModule.Install(out FailureReasonCodes failureReasonCode)) {
                        // A specific reason code is carried in InstallationFailedException so
                        // callers can see it. A failure reported with FailureReasonCodes.None
                        // falls through to the generic exception below.
                        if (failureReasonCode != FailureReasonCodes.None) {
                            throw new InstallationFailedException(failureReasonCode);
                        }

                        throw new InvalidOperationException($"Install or Update failed for {softwarePackage.GetFriendlyName()}");
                    }

                    return InstallExecutionResult.Success;
                },
                InstallExecutionResult.Failure);
        }

        /// <inheritdoc />
        public override Task<InstallExecutionResult> Update(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            // Updating does exactly what installing does, so a change to Install also changes
            // Update.
            return this.Install(softwarePackage, arguments);
        }

        /// <inheritdoc />
        public override Task<InstallExecutionResult> Repair(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            // The async variant of the helper is used here because the module's Repair returns a
            // Task<bool> that has to be awaited.
            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallbackAsync(softwarePackage,
                async mgmtModule => {
                    if (!await mgmtModule.Repair().ConfigureAwait(false)) {
                        throw new InvalidOperationException($"Repair failed for {softwarePackage.GetFriendlyName()}");
                    }

                    return InstallExecutionResult.Success;
                },
                InstallExecutionResult.Failure);
        }

        /// <inheritdoc />
        public override Task<InstallExecutionResult> Uninstall(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallback(softwarePackage,
                mgmtModule => {
                    if (!mgmtModule.Uninstall()) {
                        throw new InvalidOperationException($"Uninstall failed for {softwarePackage.GetFriendlyName()}");
                    }

                    return InstallExecutionResult.Success;
                },
                InstallExecutionResult.Failure);
        }

        /// <inheritdoc />
        public override Task<bool> VerifyPackage(SoftwarePackage softwarePackage, string packagePath) {
            return this.mgmtModuleHelper.ActWithMgmtModuleOrFallbackAsync(softwarePackage,
                async mgmtModule => {
                    try {
                        // A path ending in ".psm1" is accepted without calling the module, and ||
                        // short-circuits so VerifyPackage never runs for it. The comparison is
                        // case-sensitive, so "x.PSM1" still goes to the module's verification.
                        return Path.GetExtension(packagePath) == ".psm1"
                               || await mgmtModule.VerifyPackage(packagePath).ConfigureAwait(false);
                    }
                    catch (ArgumentException) {
                        // An ArgumentException from the extension check or from the module's
                        // verification becomes a false result and does not propagate.
                        return false;
                    }
                },
                false);
        }

        public void Dispose()
        {
            // Forwards disposal to the helper this instance created.
            this.mgmtModuleHelper.Dispose();
        }
    }
}
