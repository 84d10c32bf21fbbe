/*
 * Handles meta packages, which install nothing themselves. Install, Repair and Update each copy
 * the meta package's display version onto its installed dependencies and then report Success,
 * while Uninstall reports Success without doing anything. The version step opens one unit of work
 * and looks up each dependency by upgrade code in the SoftwarePackage repository. It calls the
 * base WriteVersionInfo only when the meta version is strictly higher than the dependency's
 * installed display version.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Serilog;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor
{
    [Component]
    public class MetaPackageInstallationExecutor : InstallationExecutorBase
    {
        /// <summary>
        /// Opened once per version propagation to query the installed packages.
        /// </summary>
        private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;

        public MetaPackageInstallationExecutor(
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
            this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider, nameof(unitOfWorkProvider));
        }

        public override async Task<InstallExecutionResult> Install(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null)
        {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            await UpdateDependenciesVersionInfo(softwarePackage).ConfigureAwait(false);

            return InstallExecutionResult.Success;
        }

        public override async Task<InstallExecutionResult> Repair(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null)
        {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            await UpdateDependenciesVersionInfo(softwarePackage).ConfigureAwait(false);

            return InstallExecutionResult.Success;
        }

        /// <summary>
        /// No null check here: any input, even null, yields Success, since nothing is removed for a
        /// meta package.
        /// </summary>
        public override Task<InstallExecutionResult> Uninstall(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null) => Task.FromResult(InstallExecutionResult.Success);

        public override async Task<InstallExecutionResult> Update(SoftwarePackage softwarePackage,
            IDictionary<string, string> arguments = null)
        {
            Guard.Against.Null(softwarePackage, nameof(softwarePackage));

            await UpdateDependenciesVersionInfo(softwarePackage).ConfigureAwait(false);

            return InstallExecutionResult.Success;
        }

        private async Task UpdateDependenciesVersionInfo(SoftwarePackage metaPackage)
        {
            // Product meta packages are skipped, as are packages without dependencies and those
            // whose display version is empty or does not parse as ExtendedSemVer2. The caller
            // still reports Success.
            if (metaPackage.IsProductMetaPackage()
                || metaPackage.Dependencies == null
                || string.IsNullOrEmpty(metaPackage.DisplayVersion)
                || !ExtendedSemVer2.TryParse(metaPackage.DisplayVersion, out var metaVersion))
            {
                return;
            }

            using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            var softwareRepository = unitOfWork.GetRepository<SoftwarePackage>();
            foreach (var dependency in metaPackage.Dependencies!)
            {
                // Takes the first stored package with the dependency's upgrade code. With no
                // record the result is null and the dependency is skipped.
                var installedDependency = await softwareRepository
                    .FirstOrDefaultAsync(SoftwarePackageSpecification.WithUpgradeCodes(dependency.UpgradeCode))
                    .ConfigureAwait(false);

                if (!string.IsNullOrEmpty(installedDependency?.DisplayVersion) &&
                    ExtendedSemVer2.TryParse(installedDependency.DisplayVersion, out var installedVersion))
                {
                    // Only strictly greater versions pass. With meta 2.1.0 and installed 2.0.5,
                    // WriteVersionInfo receives the meta package's original DisplayVersion text
                    // "2.1.0". With equal versions, or an installed 2.2.0, nothing is written, so
                    // this method never passes a lower version.
                    if (metaVersion > installedVersion)
                    {
                        WriteVersionInfo(installedDependency, metaPackage.DisplayVersion);
                    }
                }
            }
        }
    }
}
