/*
 * Decides whether a package's installer can run, returning the first reason found that it cannot,
 * or None. Online mode returns None before any other check, even for a null package. Offline, the
 * package itself must be in the local package cache, and then its dependencies are evaluated into
 * a dictionary created for this call. That dictionary is read afterwards to require that every
 * proposed dependency package without an existing update is also cached. Each outcome is written
 * to the verbose log.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate;
using IxvaTro.LocalUpdate.Business.DependencyResolution;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Serilog;

namespace InstallationManager.Services
{
    [Component]
    public class CheckProductInstallerAvailableService : ICheckProductInstallerAvailableService
    {
        private readonly IPackageCache packageCache;
        private readonly IConfigurationMonitor<InstallationConfig> configurationMonitor;

        private readonly IDependencyEvaluator dependencyEvaluator;

        public CheckProductInstallerAvailableService(IPackageCache packageCache,
                                                     IConfigurationMonitor<InstallationConfig> configurationMonitor,
                                                     IDependencyEvaluator dependencyEvaluator)
        {

            this.packageCache = Guard.Against.Null(packageCache);
            this.configurationMonitor = Guard.Against.Null(configurationMonitor);
            this.dependencyEvaluator = Guard.Against.Null(dependencyEvaluator);
        }

        /// <summary>
        /// Checks run in a fixed order: online mode, null package, the package's own cache
        /// presence, then dependencies. Only the dependency step awaits.
        /// </summary>
        public async Task<ProductInstallerUnavailabilityReason> GetPackageInstallerAvailabilityStatusAsync(SoftwarePackage package)
        {
            VmsLogger.Logger(this).Verbose("Package installer check for {Name}", package?.Name);
            if (configurationMonitor.Config.IsOnlineMode)
            {
                VmsLogger.Logger(this).Verbose("ProductInstallerUnavailabilityReason: None");
                return ProductInstallerUnavailabilityReason.None;
            }
            
            if (package == null)
            {
                VmsLogger.Logger(this).Verbose("ProductInstallerUnavailabilityReason: PackageWasNull");
                return ProductInstallerUnavailabilityReason.PackageWasNull;
            }

            // This treats VMS client as installed
            Func<SoftwarePackage, bool> isPackageInCache =
                p => p.Type.GetValueOrDefault() == SoftwarePackageType.Legacy || packageCache.IsPackageInCache(p);
            // Legacy packages pass without a cache lookup, both here and for dependencies
            // below.
            if (!isPackageInCache(package))
            {
                VmsLogger.Logger(this).Verbose("ProductInstallerUnavailabilityReason: PackageNotInCache");
                return ProductInstallerUnavailabilityReason.PackageNotInCache;
            }

            // Filled by EvaluateDependenciesForPackage and read only by the installer check below.
            // A new dictionary per call keeps one package's evaluations apart from another's.
            var dependencyEvaluationCache = new System.Collections.Generic.Dictionary<System.Guid, DependencyEvaluation>();
            // Non-existent dependencies make this false.
            var allSoftwarePackagesForDepsPresent =
                await dependencyEvaluator.EvaluateDependenciesForPackage(package,
                                                                         dependencyEvaluationCache).ConfigureAwait(false);
            // Evaluations with a null proposed package are dropped rather than failing the check.
            // When nothing remains, All returns true, so a package with no such dependencies
            // passes this part.
            var allInstallersForDepsPresent = dependencyEvaluationCache.Values
                .Where(d => d.SoftwareUpdate == null) // No existing update, the update is maybe later installable from online
                .Select(d => d.ProposedPackage)
                .WhereNotNull()
                .All(isPackageInCache);

            // Both flags must be true for None; if either is false the result is
            // DependenciesNotFulfilled. The two flags are logged separately so the cause can be
            // told apart.
            var evaluationResult = allSoftwarePackagesForDepsPresent && allInstallersForDepsPresent
                                       ? ProductInstallerUnavailabilityReason.None
                                       : ProductInstallerUnavailabilityReason.DependenciesNotFulfilled;
            VmsLogger.Logger(this).Verbose("ProductInstallerUnavailabilityReason: {EvaluationResult}", evaluationResult == ProductInstallerUnavailabilityReason.None ? "None" : "DependenciesNotFulfilled");
            VmsLogger.Logger(this).Verbose("  allSoftwarePackagesForDepsPresent: {AllSoftwarePackagesForDepsPresent}", allSoftwarePackagesForDepsPresent);
            VmsLogger.Logger(this).Verbose("  allInstallersForDepsPresent: {AllInstallersForDepsPresent}", allInstallersForDepsPresent);
            return evaluationResult;
        }
    }
}
