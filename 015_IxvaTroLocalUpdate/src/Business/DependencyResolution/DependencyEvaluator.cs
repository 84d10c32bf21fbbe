/*
 * Resolves package dependencies against two local stores, one of package definitions and one of
 * install records (SoftwareUpdate). EvaluateDependenciesForPackage walks a package's dependency
 * list recursively and fills a caller-supplied cache, keyed by upgrade code, with a
 * DependencyEvaluation per dependency. Each entry records the proposed package and any installed
 * record it would replace. When a required dependency can't be met, the method records a violation
 * and returns false. ProcessRootMetaPackageDependencies resets the instance-wide map of pinned
 * versions, EvaluateDependenciesForPackage adds to it, and GetCorrectVersionOfDependency reads it,
 * so the map persists across calls until the next reset. GetInstalledDependentsForPackage uses
 * CollectInstalledDependencyTree to find installed packages that depend on a given one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using ExtendedSemVer2 = IxvaTro.Common.Versioning.ExtendedSemVer2;

namespace IxvaTro.LocalUpdate.Business.DependencyResolution
{
    [Component]
    [SuppressMessage("Reliability", "CA2007:Consider calling ConfigureAwait on the awaited task", Justification = "This class is not used in any sync contexts")]
    public class DependencyEvaluator : IDependencyEvaluator, IDependencyValidator
    {
        private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesStore;
        private readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;
        private readonly ISystemRequirementsChecker systemRequirementsChecker;
        private readonly IDependencyViolationService dependencyViolations;
        private ConcurrentDictionary<Guid, string> versionForPackageInBundle = new ConcurrentDictionary<Guid, string>();

        public DependencyEvaluator(
            IAsyncRepository<SoftwareUpdate> softwareUpdatesStore,
            IAsyncRepository<SoftwarePackage> softwarePackagesStore,
            ISystemRequirementsChecker systemRequirementsChecker, 
            IDependencyViolationService dependencyViolations)
        {
            this.softwareUpdatesStore = Guard.Against.Null(softwareUpdatesStore, nameof(softwareUpdatesStore));
            this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore, nameof(softwarePackagesStore));
            this.systemRequirementsChecker = Guard.Against.Null(systemRequirementsChecker, nameof(systemRequirementsChecker));
            this.dependencyViolations = Guard.Against.Null(dependencyViolations, nameof(dependencyViolations));
        }

        /// <summary>
        /// Lets callers read the violations this evaluator recorded through AddViolationByPackage.
        /// </summary>
        public IDependencyViolationService DependencyViolations => this.dependencyViolations;

        /// <summary>
        /// Yields a pair of each installed package whose dependencies include the
        /// input package, as well as the installed package's corresponding SoftwareUpdate entry
        /// In the returned enumeration, for a given pair X,Y, Y's dependencies will include X
        /// </summary>
        public async IAsyncEnumerable<(SoftwarePackage, SoftwareUpdate)> GetInstalledDependentsForPackage(SoftwarePackage package)
        {
            Guard.Against.Null(package, nameof(package));
            var installedSoftware = await this.softwareUpdatesStore.ListAsync(SoftwareUpdateSpecification.CurrentInstalledSoftware()).ConfigureAwait(false);

            foreach (var installedEntry in installedSoftware)
            {
                // Install records whose package can't be found in the package store are skipped.
                var installedPackage = await this.softwarePackagesStore.GetByIdAsync(installedEntry.SoftwarePackageId).ConfigureAwait(false);
                if (installedPackage == null)
                    continue;

                // Populate the dependency tree for this installed package
                var dependencyEvaluationCache = new Dictionary<Guid, DependencyEvaluation>();
                await this.CollectInstalledDependencyTree(installedPackage, dependencyEvaluationCache).ConfigureAwait(false);

                // If requested package appears in this installed package's dependency,
                // then it is a dependent
                if (dependencyEvaluationCache.ContainsKey(package.UpgradeCode))
                {
                    // Results are yielded lazily, so the store queries for later entries run only
                    // as the consumer keeps iterating.
                    yield return (installedPackage, installedEntry);
                }
            }
        }

        /// <summary>
        /// Uses a fresh cache and no recursion into installed packages, so installed dependencies
        /// that satisfy the requirement are accepted without checking their own dependencies.
        /// </summary>
        public Task<bool> ValidateDependenciesForPackage(SoftwarePackage softwarePackage, bool checkDiskSpace = true) => this.EvaluateDependenciesForPackage(softwarePackage, new Dictionary<Guid, DependencyEvaluation>(), false, checkDiskSpace);

        public async Task<bool> EvaluateDependenciesForPackage(SoftwarePackage package, Dictionary<Guid, DependencyEvaluation> dependencyEvaluationCache, bool recurseIntoInstalledPackages = false, bool checkDiskSpace = true)
        {
            // A null package or an empty dependency list counts as satisfied. This check runs
            // before the cache guard, so a null cache is rejected only when there is something to
            // evaluate.
            if (package?.Dependencies == null || package.Dependencies.Count == 0)
            {
                return true;
            }

            Guard.Against.Null(dependencyEvaluationCache, nameof(dependencyEvaluationCache));

            // Update versions
            package.Dependencies.ForEach(dep =>
            {
                // TryAdd keeps any pin already present, for example one set by
                // ProcessRootMetaPackageDependencies.
                if (!dep.MinVersion.IsNullOrEmpty() && dep.MinVersion != "1.0.0.0")
                {
                    this.versionForPackageInBundle.TryAdd(dep.UpgradeCode, dep.MinVersion);
                }
            });

            foreach (var dependency in package.Dependencies)
            {
                // 1.) Check if dependency is already in the dependencyEvaluationCache
                DependencyEvaluation? thisPkgDependencyEval;
                // The cache is shared across the whole recursion, so a dependency reached from two
                // parents ends up in a single entry.
                if (dependencyEvaluationCache.TryGetValue(dependency.UpgradeCode, out thisPkgDependencyEval))
                {
                    VmsLogger.Logger(this).Verbose("Dependency {UpgradeCode} already in tree", dependency.UpgradeCode);
                    thisPkgDependencyEval.AdjustMinVersionIfNeeded(dependency.MinVersion);

                    // The merged entry stays optional only while every parent marks it optional.
                    // Any parent with Optional false or null makes it required.
                    thisPkgDependencyEval.Dependency.Optional = dependency.Optional == true ? thisPkgDependencyEval.Dependency.Optional : false;
                }
                else
                {
                    VmsLogger.Logger(this).Verbose("Adding dependency {UpgradeCode} to tree", dependency.UpgradeCode);
                    thisPkgDependencyEval = new DependencyEvaluation(dependency);
                    dependencyEvaluationCache[dependency.UpgradeCode] = thisPkgDependencyEval;
                }

                // 2.) If dependency is currently installed(regardless of version), then proceed to next dependency
                // (Installing packages will not check the local filesystem)
                if (thisPkgDependencyEval.ProposedPackage != null)
                {
                    continue;
                }

                // Get the installed software update for the specified dependency
                var storedSoftwarePackagesForDependency = await this.softwarePackagesStore
                    .ListAsync(SoftwarePackageSpecification.WithUpgradeCodes(dependency.UpgradeCode))
                    .ConfigureAwait(false);
                // Finds the installed record among all stored packages with this upgrade code,
                // whatever their version.
                var storedSoftwareUpdateForDependency = await this.softwareUpdatesStore
                    .FirstOrDefaultAsync(SoftwareUpdateSpecification.InstalledPackageFromList(storedSoftwarePackagesForDependency))
                    .ConfigureAwait(false);

                // If the dependency is optional, we will not make a violation if it is missing
                if (dependency.Optional == true && storedSoftwareUpdateForDependency == null)
                {
                    // Optional dependency - not installed on this system, 
                    // this is fine because it's optional
                    VmsLogger.Logger(this).Debug("Dependency {UpgradeCode} v{Version} is optional and not installed",
                        dependency.UpgradeCode, dependency.MinVersion);
                    continue;
                }

                // 3.) Find list of packages satisfying the dependency
                var storedSoftwarePackagesSatisfyingDependency = await this.softwarePackagesStore.ListAsync(
                    new PackagesThatSatisfyDependencySpec(dependency, this.systemRequirementsChecker, checkDiskSpace)).ConfigureAwait(false);
                // When no stored package meets the requirement, the whole evaluation fails at
                // once. Later dependencies stay unevaluated and the cache is left partly filled.
                if (storedSoftwarePackagesSatisfyingDependency.Count == 0)
                {
                    VmsLogger.Logger(this).Warning("No packages found which satisfy dependency {UpgradeCode} v{Version}: optional={Optional} installed={Installed}",
                        dependency.UpgradeCode, dependency.MinVersion, dependency.Optional, storedSoftwareUpdateForDependency != null);
                    var installedPackage = storedSoftwarePackagesForDependency.FirstOrDefault();
                    // A violation is recorded only if some stored package with this upgrade code
                    // has a name. Its parameters are the name and version of the first listed
                    // package, which need not be the installed one.
                    if (installedPackage?.Name != (string?)null)
                    {
                        var violationParams = new List<string> { installedPackage.Name, installedPackage.Version };
                        this.dependencyViolations.AddViolationByPackage(package.Id, ProductInstallerUnavailabilityReason.MissingDependency, violationParams.ToArray());
                    }

                    return false;
                }

                // 4.) Check if there is an installed version which satisfies the dependency, and use that
                // (Replacement will be required if the installed dependency matches one of storedSoftwarePackagesSatisfyingDependency
                // and that installed package has any missing dependencies)
                if (storedSoftwareUpdateForDependency?.SoftwarePackageId != null)
                {
                    var installedDependencyPackage = storedSoftwarePackagesSatisfyingDependency.SingleOrDefault(softarePackage => softarePackage.Id == storedSoftwareUpdateForDependency.SoftwarePackageId);

                    // It is in the list of proposed packages, so it satisfies dependency
                    if (installedDependencyPackage != null)
                    {
                        thisPkgDependencyEval.ProposedPackage = installedDependencyPackage;
                        thisPkgDependencyEval.SoftwareUpdate = storedSoftwareUpdateForDependency;
                        VmsLogger.Logger(this).Verbose("Proposing already installed {DependencyPkg} v{DepedencyVersion} as dependency for package {RequestedPkg} v{RequestedVersion}",
                            thisPkgDependencyEval.ProposedPackage.Name, thisPkgDependencyEval.ProposedPackage.Version, package.Name, package.Version);

                        // Installed dependencies are accepted without checking their own
                        // dependencies unless recursion was requested.
                        // Callers may request it so that they get the full tree.
                        if (!recurseIntoInstalledPackages)
                        {
                            // Without recursion, the installed dependency's own dependencies are
                            // not looked at.
                            continue;
                        }

                        // Here the recursive call only adds to the cache; its result doesn't
                        // change the outcome for this package.
                        await this.EvaluateDependenciesForPackage(thisPkgDependencyEval.ProposedPackage, dependencyEvaluationCache, recurseIntoInstalledPackages, checkDiskSpace).ConfigureAwait(false);

                        continue;
                    }
                }

                // Null when the dependency isn't installed. Otherwise it holds the installed
                // record whose version didn't satisfy the dependency and would be replaced.
                thisPkgDependencyEval.PriorInstallWhichRequiresUpdate = storedSoftwareUpdateForDependency;
                // Search for a package that is not installed, but can be installed
                thisPkgDependencyEval.ProposedPackage = this.GetCorrectVersionOfDependency(storedSoftwarePackagesSatisfyingDependency, dependency);

                VmsLogger.Logger(this).Debug("Proposing new package {DependencyPkg} v{DepedencyVersion} with update {UpdateId} as dependency for package {RequestedPkg} v{RequestedVersion}",
                    thisPkgDependencyEval.ProposedPackage.Name, thisPkgDependencyEval.ProposedPackage.Version, thisPkgDependencyEval.PriorInstallWhichRequiresUpdate?.Id, package.Name, package.Version);
                // A new package's own dependencies are always checked. Failure records a violation
                // naming the proposed package and returns false, so each ancestor up the chain
                // records its own violation as well.
                if (!await this.EvaluateDependenciesForPackage(thisPkgDependencyEval.ProposedPackage, dependencyEvaluationCache, recurseIntoInstalledPackages, checkDiskSpace).ConfigureAwait(false))
                {
                    VmsLogger.Logger(this).Warning("Missing dependency for new package {DependencyPkg} v{DepedencyVersion} proposed as dependency for package {RequestedPkg} v{RequestedVersion}",
                         thisPkgDependencyEval.ProposedPackage.Name, thisPkgDependencyEval.ProposedPackage.Version, package.Name, package.Version);
                    var violationParams = new List<string> { thisPkgDependencyEval.ProposedPackage.Name, thisPkgDependencyEval.ProposedPackage.Version };
                    this.dependencyViolations.AddViolationByPackage(package.Id, ProductInstallerUnavailabilityReason.MissingDependency, violationParams.ToArray());
                    return false;
                }
            }
            // Reached only when every dependency was satisfied, skipped as optional, or already
            // proposed.
            return true;
        }

        /// <summary>
        /// Picks the package whose version string equals the pinned version, otherwise the highest
        /// version. For example, with candidates "2.0.0", "2.1.0" and "3.0.0", a pin of "2.1.0"
        /// picks "2.1.0", and no pin picks "3.0.0".
        /// </summary>
        private SoftwarePackage GetCorrectVersionOfDependency(List<SoftwarePackage> storedSoftwarePackagesSatisfyingDependency, SoftwarePackageDependency dependency)
        {
            string versionToMatch;
            if (!this.versionForPackageInBundle.TryGetValue(dependency.UpgradeCode, out versionToMatch!))
            {
                VmsLogger.Logger(this).Warning("Non default min-version of {UpgradeCodeId} was not defined.", dependency.UpgradeCode);
                // The sort key is (parsed, version). In descending order, versions that parse come
                // before ones that don't, and among those the highest version is first.
                return storedSoftwarePackagesSatisfyingDependency.OrderByDescending(softwarePackage => (ExtendedSemVer2.TryParse(softwarePackage.Version, out ExtendedSemVer2 ver), ver)).First();
            }

            // This is plain string equality, so a pin of "2.1" doesn't match a package versioned
            // "2.1.0" and falls through to the highest version.
            var proposedSoftwarePackage = storedSoftwarePackagesSatisfyingDependency.Find(package => package.Version == versionToMatch);
            if (proposedSoftwarePackage == null)
            {
                proposedSoftwarePackage = storedSoftwarePackagesSatisfyingDependency.OrderByDescending(softwarePackage => (ExtendedSemVer2.TryParse(softwarePackage.Version, out ExtendedSemVer2 ver), ver)).First();
            }

            return proposedSoftwarePackage;
        }

        /// <summary>
        /// Builds a tree of installed packages only. Each dependency gets a bare
        /// DependencyEvaluation with no proposal.
        /// </summary>
        private async Task CollectInstalledDependencyTree(SoftwarePackage? package, Dictionary<Guid, DependencyEvaluation> dependencyEvaluationCache)
        {
            if (package?.Dependencies == null)
            {
                return;
            }

            foreach (var dependency in package.Dependencies)
            {
                // Each upgrade code is added before its subtree is walked, so shared dependencies
                // and cycles are visited only once.
                if (dependencyEvaluationCache.ContainsKey(dependency.UpgradeCode))
                {
                    continue;
                }

                dependencyEvaluationCache[dependency.UpgradeCode] = new DependencyEvaluation(dependency);
                var storedPackages = await this.softwarePackagesStore.ListAsync(SoftwarePackageSpecification.WithUpgradeCodes(dependency.UpgradeCode)).ConfigureAwait(false);
                var storedUpdate = await this.softwareUpdatesStore.FirstOrDefaultAsync(SoftwareUpdateSpecification.InstalledPackageFromList(storedPackages)).ConfigureAwait(false);
                // If the dependency isn't installed, storedUpdate is null, no package matches, and
                // the recursive call returns at its null check.
                var installedDependency = storedPackages.FirstOrDefault(p => p.Id == storedUpdate?.SoftwarePackageId);
                await this.CollectInstalledDependencyTree(installedDependency, dependencyEvaluationCache).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Call this before evaluating a bundle, so that GetCorrectVersionOfDependency prefers the
        /// versions the root meta-package pins.
        /// </summary>
        public void ProcessRootMetaPackageDependencies(SoftwarePackage rootMetaPackage)
        {
            Guard.Against.Null(rootMetaPackage, nameof(rootMetaPackage));
            // Unlike EvaluateDependenciesForPackage, this method treats a null dependency list as
            // an error rather than as nothing to do.
            Guard.Against.Null(rootMetaPackage.Dependencies, "rootMetaPackage.Dependencies");

            // Replacing the map drops pins left over from any earlier bundle; pins added later by
            // EvaluateDependenciesForPackage go into this new map.
            this.versionForPackageInBundle = new ConcurrentDictionary<Guid, string>();

            // Update versions
            rootMetaPackage.Dependencies.ForEach(dep =>
            {
                if (!dep.MinVersion.IsNullOrEmpty() && dep.MinVersion != "1.0.0.0")
                {
                    this.versionForPackageInBundle.TryAdd(dep.UpgradeCode, dep.MinVersion);
                }
            });
        }
    }
}
