/*
 * Runs WiX bundle executables through the base class's Execute, on Windows only according to the
 * component attribute. Install, Update and Repair follow the same steps. Each resolves the
 * executable with GetExecutablePath and then runs it with the package's own argument, the /S
 * switch and the prepared arguments. Each requires both Authenticode and GalrarelRSU signatures.
 * Uninstall works differently: it takes its command from the registry's quiet uninstall string and
 * requires only Authenticode.
 */
namespace IxvaTro.LocalUpdate.Service.InstallationExecutor {
    using System;
    using System.Collections.Generic;
    using System.IO.Abstractions;
    using System.Threading.Tasks;

    using Ardalis.GuardClauses;

    using IxvaTro.Common.DependencyInjection;
    using IxvaTro.Common.Services;
    using IxvaTro.Framework.Api.Configuration;
    using IxvaTro.Framework.Api.OS;
    using IxvaTro.LocalUpdate.Core.Primitives;
    using IxvaTro.SoftwareUpdateCommon.Core;
    using IxvaTro.SoftwareUpdateCommon.Core.Entities;
    using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

    /// <summary>
    ///     Handles installation operations for those packages that are .exe self-contained installers.
    /// </summary>
    [Component(os: "Windows", Lifetime = ComponentLifetime.Transient)]
    public sealed class WixBundleInstallationExecutor: InstallationExecutorBase {
        /// <inheritdoc />
        public WixBundleInstallationExecutor(
            IFileSystem fileSystem,
            IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
            IRegistryProxy registryProxy,
            IPackageCache packageCache,
            ProcessInvocation processInvocation,
            ISignatureVerifier? signatureVerifier = null) :
            base(fileSystem, commonConfigMonitor, registryProxy, packageCache, processInvocation, signatureVerifier) {
        }

        /// <inheritdoc />
        public override async Task<InstallExecutionResult> Install(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            // The resolved path may be null and is passed to Execute as it is.
            string? executablePath = await GetExecutablePath(softwarePackage).ConfigureAwait(false);

            // The arguments are built as the package argument, then /S, then the prepared
            // arguments. For example, an ArgInstall of "/norestart" with prepared "X=1" gives
            // "/norestart /S X=1".
            return await Execute(
                       executablePath,
                       $"{softwarePackage.ArgInstall} /S {PrepareArguments(arguments, softwarePackage, SoftwareInstallationOp.Install)}",
                       ValidatedSignatures.Authenticode | ValidatedSignatures.GalrarelRSU)
                       .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public override async Task<InstallExecutionResult> Update(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            // The steps match Install, except that ArgUpdate and the Update operation shape the
            // arguments.
            string? executablePath = await GetExecutablePath(softwarePackage).ConfigureAwait(false);

            return await Execute(
                       executablePath,
                       $"{softwarePackage.ArgUpdate} /S {PrepareArguments(arguments, softwarePackage, SoftwareInstallationOp.Update)}",
                       ValidatedSignatures.Authenticode | ValidatedSignatures.GalrarelRSU)
                       .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public override async Task<InstallExecutionResult> Repair(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            // The steps match Install, except that ArgRepair and the Repair operation shape the
            // arguments.
            string? executablePath = await GetExecutablePath(softwarePackage).ConfigureAwait(false);

            return await Execute(
                       executablePath,
                       $"{softwarePackage.ArgRepair} /S {PrepareArguments(arguments, softwarePackage, SoftwareInstallationOp.Repair)}",
                       ValidatedSignatures.Authenticode | ValidatedSignatures.GalrarelRSU)
                       .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public override Task<InstallExecutionResult> Uninstall(
            SoftwarePackage softwarePackage,
            IDictionary<string, string>? arguments = null) {
            // The triple braces in the key name below produce literal braces around the Id, so an
            // Id of abc is looked up as "{abc}" under the 32-bit view's Uninstall key.
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            (string? executablePath, string? uninstallArgument) = GetUninstallString(
                "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall",
                $"{{{softwarePackage.Id}}}",
                "QuietUninstallString");

            // Execute's task is returned directly without await. The registry-provided argument
            // comes first, then ArgUninstall, then the prepared arguments. No /S is appended,
            // unlike the other three operations, and only the Authenticode signature is required.
            return Execute(
                executablePath,
                $"{uninstallArgument} {softwarePackage.ArgUninstall} {PrepareArguments(arguments, softwarePackage, SoftwareInstallationOp.Uninstall)}",
                ValidatedSignatures.Authenticode);
        }
    }
}
