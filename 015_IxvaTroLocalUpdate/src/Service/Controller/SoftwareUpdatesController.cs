/*
 * Serves the HTTP and OData endpoints that list, fetch, add, uninstall and repair the software
 * update records of a server, using one async repository for updates and one for packages. An add
 * request must name a package that exists. The host must meet that package's requirements, and the
 * supplied arguments must be valid for the Installed state. The controller then reuses a matching
 * healthy update, or it resolves the dependencies through DependencyEvaluator, compares their
 * summed disk need with the free space, stores the new dependency updates and finally stores the
 * requested update. An uninstall request clears the explicit-request flag, marks for removal the
 * non-explicit updates that no explicit update still reaches, filters the arguments for each
 * package and saves everything. Translate maps the stored entities to the API model and attaches
 * the operations a client may call, based on the status and state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using AutoMapper;
using DotNext.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Authorization.Audit;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Business.DependencyResolution;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Zalvivan.V1;
using Error = Zalvivan.V1.Error;
using PackageArgument = IxvaTro.SoftwareUpdateCommon.Core.Primitives.PackageArgument;
using SoftwareInstallationOp = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareInstallationOp;
using SoftwarePackage = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage;
using SoftwareUpdate = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate;
using SoftwareUpdateOperationStatus = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus;
using SoftwareUpdateState = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState;

namespace IxvaTro.LocalUpdate.Service.Controller
{
    /// <summary>
    /// These attributes apply to every action: OData query options are enabled on the results, and
    /// the read privilege is declared at class level.
    /// </summary>
    [EnableQuery]
    [RequiredPrivilege(PrivilegeType.SoftwareUpdateRead)]
    [TqLocalServerRoute(Route, "SoftwareUpdates", "{key}", Validate = false, Create = true)]
    public class SoftwareUpdatesController : VmsControllerBase
    {
        /// <summary>
        /// The single-item route and the action routes below are built by appending segments such
        /// as "/Dependencies" or an action name to these two templates.
        /// </summary>
        private const string Route = "/tq/V1/Servers/{key}/SoftwareUpdates";
        private const string SingleRoute = "/tq/V1/Servers/{key}/SoftwareUpdates/{uid}";

        /// <summary>
        /// The uninstall and repair paths edit entities loaded from this store and then call its
        /// SaveChangesAsync. The add path uses AddAsync or UpdateAsync instead.
        /// </summary>
        readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesStore;
        readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;
        readonly IMapper mapper;
        readonly DependencyEvaluator dependencyEvaluator;
        readonly ISystemRequirementsChecker systemRequirementsChecker;
        readonly IDiskInformation diskInformation;
        /// <summary>
        /// Optional, and may be null. It is used only to report the start of a product meta-package
        /// upgrade, and every use is guarded by a null check.
        /// </summary>
        readonly IAuditor auditor;
        public SoftwareUpdatesController(IAsyncRepository<SoftwareUpdate> softwareUpdatesStore,
            IAsyncRepository<SoftwarePackage> softwarePackagesStore,
            IMapper mapper,
            DependencyEvaluator dependencyEvaluator,
            ISystemRequirementsChecker systemRequirementsChecker,
            IDiskInformation diskInformation,
            IAuditor auditor = null)
        {
            // Assigned without a guard, unlike the other dependencies, because null is its
            // declared default.
            this.auditor = auditor;
            this.softwareUpdatesStore = Guard.Against.Null(softwareUpdatesStore, nameof(softwareUpdatesStore));
            this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore, nameof(softwarePackagesStore));
            this.mapper = Guard.Against.Null(mapper, nameof(mapper));
            this.dependencyEvaluator = Guard.Against.Null(dependencyEvaluator, nameof(dependencyEvaluator));
            this.systemRequirementsChecker = Guard.Against.Null(systemRequirementsChecker, nameof(systemRequirementsChecker));
            this.diskInformation = Guard.Against.Null(diskInformation, nameof(diskInformation));
        }

        /// <summary>
        /// Gets all SoftwareUpdates.
        /// </summary>
        /// <returns>Ok result.</returns>
        [HttpGet(Route)]
        public async Task<IEnumerable<global::Zalvivan.V1.SoftwareUpdate>> GetSoftwareUpdates([FromRoute] Guid id)
        {
            // Lists every stored update with no filter. Each one is translated with the route id,
            // so each result carries its own accessible operations.
            var entityResults = await softwareUpdatesStore.ListAsync().ConfigureAwait(false);
            return entityResults.ConvertAll((su) => Translate(su, id));
        }

        /// <summary>
        /// Get details for a single SoftwareUpdate.
        /// </summary>
        /// <param name="id">Site ID.</param>
        /// <param name="uid">SoftwareUpdate ID.</param>
        /// <returns>Ok result.</returns>
        [HttpGet(SingleRoute)]
        public async Task<ActionResult<global::Zalvivan.V1.SoftwareUpdate>> GetSoftwareUpdate([FromRoute] Guid id, string uid)
        {
            // The string uid is used directly as the store key. A missing record gives 404 instead
            // of an empty body.
            var softwareStateEntity = await softwareUpdatesStore.GetByIdAsync(uid).ConfigureAwait(false);

            if (softwareStateEntity == null)
            {
                return NotFound();
            }

            return Translate(softwareStateEntity, id);
        }

        [HttpPost(Route + "/Zalvivan.V1.Add")]
        public Task<IActionResult> ODataAddSoftwareUpdate(ODataActionParameters parameters)
        {
            // ProcessInput extracts the typed payload from the action parameters. When it returns
            // false, earlyReturnResult already holds the response, and no update is attempted.
            var processingResult = ProcessInput<NewSoftwareUpdate>(parameters, out var data, out var earlyReturnResult);
            if (!processingResult)
            {
                return Task.FromResult(earlyReturnResult);
            }

            return AddSoftwareUpdate(data, default);
        }

        /// <summary>
        /// Adds a new SoftwareUpdate.
        /// </summary>
        /// <param name="tqNewSoftwareUpdate">New SoftwareUpdate.</param>
        /// <param name="id">Site ID.</param>
        /// <returns>Ok result.</returns>
        [NonAction]
        public async Task<IActionResult> AddSoftwareUpdate([FromBody] NewSoftwareUpdate tqNewSoftwareUpdate, [FromRoute] Guid id)
        {
            // A null body or a null package id is rejected with 400 before any store access.
            if (tqNewSoftwareUpdate?.SoftwarePackageId == null)
            {
                return BadRequest();
            }

            var package = await softwarePackagesStore.GetByIdAsync(tqNewSoftwareUpdate.SoftwarePackageId).ConfigureAwait(false);
            if (package == null)
            {
                return BadRequest();
            }

            // When the host fails the package requirements, the request is rejected with 400 and
            // nothing is stored or changed.
            if (!systemRequirementsChecker.DoesSystemMeetRequirements(package, true))
            {
                this.Logger().Warning("System does not meet requirements for package {PackageName} v{PackageVersion}",
                    package.Name, package.Version);
                return BadRequest();
            }

            // Arguments are checked against the Installed target state. For example, an argument
            // declared only for NotInstalled is refused here with 400, even though uninstall would
            // accept it.
            if (!AreArgumentsValidForPackage(tqNewSoftwareUpdate?.Arguments?.Entries, package.Arguments, SoftwareUpdateState.Installed))
            {
                this.Logger().Warning("One or more arguments are invalid for {Package}. Supplied args: {Arguments}. Valid args: {ValidArguments}",
                    package.GetFriendlyName(), tqNewSoftwareUpdate?.Arguments, package.Arguments);
                return BadRequest();
            }

            // A non-null result means an update for this package already targets Installed and
            // neither it nor any of its dependencies is in an unsuccessful status, so no new
            // record or dependency resolution is needed.
            SoftwareUpdate existingSoftwareUpdate = await this.TryGetExistingUsableSoftwareUpdateForPackageAsync(package.Id).ConfigureAwait(false);

            if (existingSoftwareUpdate != null)
            {
                this.Logger().Debug("Similar software update {Id} for package {Name}-{Version} already present.",
                    existingSoftwareUpdate.Id, package.Name, package.Version);

                // The new request's arguments replace the old ones wholesale, and a request with
                // no arguments clears them to an empty dictionary. Setting ExplicitlyRequested
                // makes the record a root when uninstall later evaluates which dependencies are
                // still needed. This path answers 200, not 201.
                existingSoftwareUpdate.Arguments = tqNewSoftwareUpdate?.Arguments?.ToDictionary() ?? new Dictionary<string, string>();
                existingSoftwareUpdate.ExplicitlyRequested = true;
                await softwareUpdatesStore.UpdateAsync(existingSoftwareUpdate).ConfigureAwait(false);

                return Ok(Translate(existingSoftwareUpdate, id));
            }

            // The mapped entity is flagged ExplicitlyRequested. If mapping throws, Translate falls
            // back to a bare entity that holds only the package id.
            var softwareUpdate = Translate(tqNewSoftwareUpdate);

            // AddDependencies stores the new dependency updates before it returns Success, so the
            // requested update is always added after its dependencies. On InsufficientStorage or
            // GenericFailure it returns before storing anything.
            switch (await this.AddDependencies(softwareUpdate, package).ConfigureAwait(false))
            {
                case PackageDependenciesCheckResult.GenericFailure:
                    // GenericFailure means the evaluator could not resolve every dependency. The
                    // client gets 409 with the DependencyUnsatisfied code.
                    return this.Conflict(new Error
                    {
                        Message = "Unable to resolve all dependencies",
                        CodeEnum = ZalvivanCode.DependencyUnsatisfied
                    });

                case PackageDependenciesCheckResult.InsufficientStorage:
                    // 507 is the HTTP Insufficient Storage status. The summed disk requirement
                    // exceeded the known free space.
                    return this.StatusCode(507);

                default: // PackageDependenciesCheckResult.Success:
                    this.Logger().Information("New software update {UpdateId} for package {PackageName}-{Version}",
                        softwareUpdate.Id, package.Name, package.Version);
                    // The instance returned by AddAsync replaces the local one, so the response is
                    // translated from the stored record.
                    softwareUpdate = await this.softwareUpdatesStore.AddAsync(softwareUpdate).ConfigureAwait(false);
                    // The audit record is written only when an auditor is present and the
                    // package's UpgradeCode equals the product meta-package code. The version
                    // comes from DisplayVersion, or from Version when DisplayVersion is null.
                    if (auditor != null && package.UpgradeCode == IxvaTro.Common.Constants.UpgradeCode.ProductMetaPackageUpgradeCode)
                    {
                        this.Logger().Information("Attempting to site upgrade audit log for package {Id}", package.Id);
                        var record = new SiteUpgradeAuditRecord
                        {
                            Status = SiteUpgradeAuditRecord.SiteUpgradeStatus.Started,
                            ExitCode = SiteUpgradeAuditRecord.ExitCodes.Success,
                            Version = new ExtendedSemVer2(package.DisplayVersion ?? package.Version),
                        };
                        await auditor.Report(record).ConfigureAwait(false);
                    }

                    return this.Created(Translate(softwareUpdate, id));
            }
        }

        /// <summary>
        /// Looks at only the first stored update for the package. It returns that update only if it
        /// targets Installed, its status is not unsuccessful, and every resolved dependency also
        /// targets Installed with a status that is not unsuccessful. A dependency id with no stored
        /// record is dropped by FlattenDependencies, so it does not block reuse. An empty
        /// dependency list passes both checks.
        /// </summary>
        private async Task<SoftwareUpdate> TryGetExistingUsableSoftwareUpdateForPackageAsync(string packageId)
        {
            var existingSoftwareUpdate = await this.softwareUpdatesStore.FirstOrDefaultAsync(SoftwareUpdateSpecification.WithSoftwarePackageId(packageId)).ConfigureAwait(false);
            if (existingSoftwareUpdate?.TargetState == SoftwareUpdateState.Installed &&
                !InstallConstants.UnsuccessfulStatuses.Contains(existingSoftwareUpdate.Status))
            {
                IEnumerable<SoftwareUpdate> dependencies = await this.FlattenDependencies(existingSoftwareUpdate).ConfigureAwait(false);
                if (dependencies.All((d) => d.TargetState == SoftwareUpdateState.Installed))
                {
                    if (dependencies.All((d) => !InstallConstants.UnsuccessfulStatuses.Contains(d.Status)))
                    {
                        return existingSoftwareUpdate;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns Success, InsufficientStorage or GenericFailure. On Success, every dependency
        /// that needs installing has a stored pending update, and softwareUpdate.Dependencies lists
        /// the ids of all dependency updates, existing or new.
        /// </summary>
        private async Task<PackageDependenciesCheckResult> AddDependencies(SoftwareUpdate softwareUpdate, SoftwarePackage package)
        {
            // The evaluator fills this map keyed by Guid. MarkUnnecessaryDependenciesForRemoval
            // looks the same kind of map up by package UpgradeCode.
            Dictionary<Guid, DependencyEvaluation> dependencies = new Dictionary<Guid, DependencyEvaluation>();
            if (await this.dependencyEvaluator.EvaluateDependenciesForPackage(package, dependencies).ConfigureAwait(false))
            {
                // An evaluation that already has an update is an installed or installing
                // dependency. It is flagged FulfillsDependency, which makes Translate withhold the
                // Uninstall operation from it.
                dependencies.Values.Where((d) => d.SoftwareUpdate != null).ForEach((d) =>
                {
                    d.SoftwareUpdate.FulfillsDependency = true;
                    this.Logger().Information("Package {RequestedPkg} v {RequestedVersion} depends on already installed or installing {DependencyPkg} v {DepedencyVersion}",
                        package.Name, package.Version, d.ProposedPackage.Name, d.ProposedPackage.Version);
                });

                var dependenciesToInstall = dependencies.Values.Where((d) => d.SoftwareUpdate == null);
                // Adds the requested package's DiskFree requirement (0 when it has no host
                // requirement) to the requirement of each dependency without an update. For
                // example, a package needing 500 plus new dependencies needing 200 and 300 gives
                // 1000. With 800 free, the result is InsufficientStorage.
                long totalInstallSize = dependenciesToInstall.Aggregate(package.HostRequirement?.DiskFree ?? 0,
                    (currentTotal, dependency) => currentTotal + (dependency.ProposedPackage?.HostRequirement?.DiskFree ?? 0));

                // When the free space on the installation disk is unknown, the check is skipped
                // and the install proceeds.
                if (diskInformation.InstallationDiskFree.HasValue && totalInstallSize > diskInformation.InstallationDiskFree.Value)
                {
                    this.Logger().Error("Total install size exceeds free space on disk ({InstallSize} vs {FreeSpace})",
                        totalInstallSize, diskInformation.InstallationDiskFree);
                    return PackageDependenciesCheckResult.InsufficientStorage;
                }

                // Each evaluation flagged NeedsInstall gets a new pending update that targets
                // Installed and carries the requested update's arguments.
                foreach (var dependencyToInstall in dependencies.Values.Where((d) => d.NeedsInstall))
                {
                    SoftwareUpdate dependencyUpdate = new SoftwareUpdate(dependencyToInstall.ProposedPackage.Id)
                    {
                        TargetState = SoftwareUpdateState.Installed,
                        LastTargetModified = NodaTime.SystemClock.Instance.GetCurrentInstant(),
                        Status = SoftwareUpdateOperationStatus.Pending,
                        FulfillsDependency = true,
                        Arguments = softwareUpdate.Arguments,
                    };

                    // Looks up an existing update for the same dependency package. If that update
                    // is Repairing with a Failed status, the new update starts in Repairing and
                    // copies its supported operations.
                    SoftwareUpdate softwarePackage = await this.softwareUpdatesStore.FirstOrDefaultAsync(SoftwareUpdateSpecification.WithSoftwarePackageId(dependencyToInstall.ProposedPackage.Id)).ConfigureAwait(false);
                    if (softwarePackage is {CurrentState: SoftwareUpdateState.Repairing, Status: SoftwareUpdateOperationStatus.Failed})
                    {
                        this.Logger().Information("Package {PackageId} previously failed, setting CurrentState to Repairing",
                            dependencyToInstall.ProposedPackage.Id);
                        dependencyUpdate.CurrentState = SoftwareUpdateState.Repairing;
                        dependencyUpdate.SupportedOperations = softwarePackage.SupportedOperations;
                    }

                    // The stored update is written back into the evaluation, so the dependency id
                    // list built next includes the new records.
                    dependencyToInstall.SoftwareUpdate = await this.softwareUpdatesStore.AddAsync(dependencyUpdate).ConfigureAwait(false);

                    this.Logger().Information("Package {RequestedPkg} v {RequestedVersion} installing new dependency {DependencyPkg} v {DepedencyVersion}." +
                                             " Adding new software update {UpdateId}.",
                        package.Name, package.Version, dependencyToInstall.ProposedPackage.Name, dependencyToInstall.ProposedPackage.Version, dependencyUpdate.Id);
                }

                //now that the dependencies are resolved to SoftwareUpdates, update the new softwareUpdate to capture the flattened dependency list
                softwareUpdate.Dependencies = dependencies.Values.Select((d) => d.SoftwareUpdate).WhereNotNull().Select((u) => u.Id).ToList();

                // Success does not store the requested update itself. The caller adds it after
                // this returns.
                return PackageDependenciesCheckResult.Success;
            }

            // The evaluator reported failure, so no update has been stored, although the map may
            // be partly filled.
            return PackageDependenciesCheckResult.GenericFailure;
        }

        /// <summary>
        /// Uninstalls an existing SoftwareUpdate.
        /// </summary>
        /// <param name="parameters">Action parameters.</param>
        /// <param name="uid">SoftwareUpdate ID.</param>
        /// <returns>No content result.</returns>
        [HttpPost(SingleRoute + "/Zalvivan.V1.Uninstall")]
        public Task<IActionResult> ODataUninstallSoftwareUpdate(ODataActionParameters parameters, string uid)
        {
            // Same extraction as the add action, typed as PackageArguments. On failure, the
            // prepared response is returned unchanged.
            var processingResult = ProcessInput<PackageArguments>(parameters, out var data, out var earlyReturnResult);
            if (!processingResult)
            {
                return Task.FromResult(earlyReturnResult);
            }

            return UninstallSoftwareUpdate(data, uid);
        }

        [NonAction]
        public async Task<IActionResult> UninstallSoftwareUpdate(PackageArguments tqPackageArguments, string updateId)
        {
            var softwareUpdate = await this.softwareUpdatesStore.GetByIdAsync(updateId).ConfigureAwait(false);
            if (softwareUpdate == null)
            {
                return NotFound();
            }

            // Rejects the request only when SupportedOperations exists and lacks Uninstall. When
            // SupportedOperations is null, the comparison is false and the request continues.
            if (softwareUpdate.SupportedOperations?.Exists(so => so == SoftwareInstallationOp.Uninstall) == false)
            {
                this.Logger().Debug("Uninstall is not supported for update {Id}", softwareUpdate.Id);
                return this.Forbidden(ZalvivanCode.NotInstalled, "Unsupported operation");
            }

            // An update whose current state is NotInstalled cannot be uninstalled and gets 403.
            if (softwareUpdate.CurrentState == SoftwareUpdateState.NotInstalled)
            {
                this.Logger().Debug("Update {Id} is not installed so it cannot be uninstalled", updateId);
                return this.Forbidden(ZalvivanCode.NotInstalled, "Not installed");
            }

            // An update that exists without its package answers 500, because argument validation
            // needs the package definition.
            var package = await this.softwarePackagesStore.GetByIdAsync(softwareUpdate.SoftwarePackageId).ConfigureAwait(false);
            if (package == null)
            {
                this.Logger().Error("Missing SoftwarePackage {Id} for installed update", softwareUpdate.SoftwarePackageId);
                return this.StatusCode(500, "Package is missing!");
            }

            // Arguments are validated against the NotInstalled target state, the mirror of the
            // Installed check on add.
            if (!AreArgumentsValidForPackage(tqPackageArguments?.Arguments?.Entries, package.Arguments, SoftwareUpdateState.NotInstalled))
            {
                this.Logger().Warning("One or more arguments are invalid for {Package}. Supplied args: {Arguments}. Valid args: {ValidArguments}",
                    package.GetFriendlyName(), tqPackageArguments?.Arguments, package.Arguments);
                return BadRequest();
            }

            this.Logger().Information("Uninstalling software update {UpdateId}", updateId);
            // Must be cleared before MarkUnnecessaryDependenciesForRemoval runs, because that
            // method treats only updates flagged ExplicitlyRequested as roots of the dependency
            // tree.
            softwareUpdate.ExplicitlyRequested = false;
            await MarkUnnecessaryDependenciesForRemoval().ConfigureAwait(false);
            // Arguments are filtered after marking. The single SaveChangesAsync call then persists
            // the flag, the removal marks and the argument changes together.
            await SetUninstallArgs(softwareUpdate, package, tqPackageArguments?.Arguments?.ToDictionary()).ConfigureAwait(false);
            await this.softwareUpdatesStore.SaveChangesAsync().ConfigureAwait(false);
            return this.NoContent();
        }

        /// <summary>
        /// Rebuilds the dependency tree from every explicitly requested update whose package exists
        /// and is not a product meta-package. It then marks for removal each non-explicit update
        /// that the tree does not reach and that supports Uninstall. For example, if explicit A
        /// needs B and A loses its flag, B is no longer reached and is set to NotInstalled/Pending.
        /// The method does not save; the caller must persist the changes.
        /// </summary>
        [NonAction]
        public async Task<IEnumerable<SoftwareUpdate>> MarkUnnecessaryDependenciesForRemoval()
        {
            var softwareUpdates = await this.softwareUpdatesStore.ListAsync(SoftwareUpdateSpecification.CurrentAndPendingInstalledSoftware()).ConfigureAwait(false);

            Dictionary<Guid, DependencyEvaluation> dependencyTree = new Dictionary<Guid, DependencyEvaluation>();
            // Evaluates the dependency tree for all explicitly requested updates
            foreach (var explicitUpdates in softwareUpdates.Where((u) => u.ExplicitlyRequested))
            {
                var package = await this.softwarePackagesStore.GetByIdAsync(explicitUpdates.SoftwarePackageId).ConfigureAwait(false);
                // Product meta-packages are skipped as roots, so their dependencies stay protected
                // only if another explicit update reaches them.
                if (package != null && !package.IsProductMetaPackage())
                {
                    // Populate dependency tree with "true" set as the starting isExplicitDependency arg.
                    _ = await this.dependencyEvaluator.EvaluateDependenciesForPackage(package, dependencyTree, true, true).ConfigureAwait(false);
                }
            }

            var softwareUpdatesToUninstall = new List<SoftwareUpdate>();
            foreach (var dependency in softwareUpdates.Where((u) => !u.ExplicitlyRequested))
            {
                var package = await this.softwarePackagesStore.GetByIdAsync(dependency.SoftwarePackageId).ConfigureAwait(false);
                // An update whose package record is missing counts as unreachable and can be
                // marked.
                if (package == null || !dependencyTree.ContainsKey(package.UpgradeCode))
                {
                    // When SupportedOperations is null or lacks Uninstall, the update is left
                    // untouched even if the tree no longer reaches it.
                    if (dependency.SupportedOperations?.Exists(op => op == SoftwareInstallationOp.Uninstall) == true)
                    {
                        if (dependency.TargetState == SoftwareUpdateState.NotInstalled &&
                            dependency.Status == SoftwareUpdateOperationStatus.Pending)
                        {
                            // Stop earlier if the software is set for removal and queued.
                            continue;
                        }

                        this.Logger().Information("Marking software update {UpdateId} of package {PackageName}-{PackageVersion} for removal.",
                            dependency.Id, package?.Name, package?.Version);
                        // Target state, timestamp and Pending status are changed together, so the
                        // record shows a queued removal.
                        dependency.TargetState = SoftwareUpdateState.NotInstalled;
                        dependency.LastTargetModified = NodaTime.SystemClock.Instance.GetCurrentInstant();
                        dependency.Status = SoftwareUpdateOperationStatus.Pending;
                        softwareUpdatesToUninstall.Add(dependency);
                    }
                }
            }

            // Updates that were already queued for removal are not in this list. The uninstall
            // caller ignores the list and relies on the in-place edits.
            return softwareUpdatesToUninstall;
        }

        /// <summary>
        /// Gets dependencies for a single SoftwareUpdate. If the SoftwareUpdate has no dependencies, return an empty list.
        /// This endpoint is similar to ReveleAll (which returns dependencies as well as other information), however it does not depend upon the SoftwarePackage existing beforehand.
        /// </summary>
        /// <param name="key">Server GUID.</param>
        /// <param name="uid">SoftwareUpdate ID.</param>
        /// <returns>Ok result with collection of SoftwareUpdates.</returns>
        [HttpGet(SingleRoute + "/Dependencies")]
        public async Task<IActionResult> GetDependencies([FromRoute] Guid key, [FromRoute] string uid)
        {
            // Unlike the other single-item actions, this one takes the server id from the key
            // route segment.
            var softwareUpdate = await this.softwareUpdatesStore.GetByIdAsync(uid).ConfigureAwait(false);
            if (softwareUpdate == null)
            {
                return NotFound();
            }

            var dependencies = await this.FlattenDependencies(softwareUpdate).ConfigureAwait(false);
            // Every dependency record found is translated, so each one carries its own accessible
            // operations.
            return this.Ok(dependencies.Select((su) => Translate(su, key)).ToList());
        }

        /// <summary>
        /// Set the product meta package on the controller's dependency tree
        /// This is used by the controller to correctly evaluate software updates
        /// </summary>
        [NonAction]
        public void SetProductMetaPackage(SoftwarePackage productMetaPackage)
        {
            // Delegates to the evaluator. The controller itself keeps no meta-package state.
            this.dependencyEvaluator.ProcessRootMetaPackageDependencies(productMetaPackage);
        }

        /// <summary>
        /// Sets the uninstall arguments on the update, and on each dependency named in its
        /// Dependencies list, filtering them against each record's own package. Changes are not
        /// saved here.
        /// </summary>
        private async Task SetUninstallArgs(SoftwareUpdate update, SoftwarePackage package, Dictionary<string, string> updateArgs)
        {
            // Only the arguments declared for NotInstalled on this package are kept. Any others in
            // the request are dropped.
            update.Arguments = GetValidSoftwareUpdateArgs(updateArgs, package.Arguments, SoftwareUpdateState.NotInstalled);
            foreach (var dependencyUpdateId in (update.Dependencies ?? Enumerable.Empty<string>()))
            {
                // Dependency ids with no stored record are skipped.
                var dependency = await this.softwareUpdatesStore.GetByIdAsync(dependencyUpdateId).ConfigureAwait(false);
                if (dependency != null)
                {
                    var dependencyPackage = await this.softwarePackagesStore.GetByIdAsync(dependency.SoftwarePackageId).ConfigureAwait(false);
                    // A dependency whose package is missing passes null valid arguments, so its
                    // arguments become an empty dictionary.
                    dependency.Arguments = GetValidSoftwareUpdateArgs(updateArgs, dependencyPackage?.Arguments, SoftwareUpdateState.NotInstalled);
                }
            }
        }

        /// <summary>
        /// Keeps each supplied entry whose key matches a declared argument, ignoring case, with the
        /// given target state. Unmatched entries are dropped rather than rejected. For example,
        /// {mode: x, other: y} checked against a NotInstalled argument named Mode gives {mode: x},
        /// with the supplied key casing kept.
        /// </summary>
        private static Dictionary<string, string> GetValidSoftwareUpdateArgs(Dictionary<string, string> allArgs, List<PackageArgument> validArguments, SoftwareUpdateState? updateState)
        {
            // Returns an empty dictionary, never null, when either side is null or empty.
            if ((allArgs?.Count ?? 0) == 0 || (validArguments?.Count ?? 0) == 0)
            {
                return new Dictionary<string, string>();
            }

            var softwareUpdateArguments = new Dictionary<string, string>();
            foreach (var entry in allArgs)
            {
                if (validArguments.Exists((validArg) => (validArg.Name != null) &&
                                                        validArg.Name.Equals(entry.Key, StringComparison.OrdinalIgnoreCase) &&
                                                        validArg.SupportedTargetState == updateState))
                {
                    softwareUpdateArguments[entry.Key] = entry.Value;
                }
            }

            return softwareUpdateArguments;
        }

        private global::Zalvivan.V1.SoftwareUpdate Translate(IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate softwareUpdate, Guid id)
        {
            // AutoMapper builds the API model. The code below only adds the operations a client
            // may invoke on this record.
            var translation = this.mapper.Map<global::Zalvivan.V1.SoftwareUpdate>(softwareUpdate);

            // Update semantics at least for now. This would need to change if SoftwareUpdates get more complex.
            string routeWithServerIdReplaced = GetRouteWithServerIdReplaced(id);
            string updatePath = $"{routeWithServerIdReplaced}/{softwareUpdate.Id}";
            // GET is added for every update, whatever its status.
            translation.AccessibleOperations.AddSelfOperation("GET");

            // Override available operations based on Status
            switch (softwareUpdate.Status)
            {
                // A pending or in-progress update offers only GET and Abort. The early return
                // skips the Repair and Uninstall checks.
                case IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus.InProgress:
                case IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus.Pending:
                    translation.AccessibleOperations.AddSelfOperation("Zalvivan.V1.Abort");
                    return translation;
            }

            // We should also update the operations available based on actual Software Update state.
            if (softwareUpdate.CurrentState == IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState.Installed)
            {
                // Repair is offered only for a currently installed update whose
                // SupportedOperations contains Repair. A null list offers nothing.
                if (softwareUpdate.SupportedOperations?.Exists(op => op == IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareInstallationOp.Repair) == true)
                {
                    translation.AccessibleOperations.AddSelfOperation("Zalvivan.V1.Repair");
                }

                // An update that another update depends on never offers Uninstall, even when its
                // package supports it.
                if (!softwareUpdate.FulfillsDependency)
                {
                    if (softwareUpdate.SupportedOperations?.Exists(op => op == IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareInstallationOp.Uninstall) == true)
                    {
                        translation.AccessibleOperations.AddSelfOperation("Zalvivan.V1.Uninstall");
                    }
                }
            }

            return translation;
        }

        /// <summary>
        /// Maps the request to a new entity flagged ExplicitlyRequested. If mapping throws, the
        /// error is logged and a bare entity with only the package id is returned, without the
        /// flag.
        /// </summary>
        private IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate Translate(NewSoftwareUpdate tqNewSoftwareUpdate)
        {
            try
            {
                var model = this.mapper.Map<IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate>(tqNewSoftwareUpdate);
                model.ExplicitlyRequested = true;
                return model;
            }
            catch (Exception e)
            {
                this.Logger().Error(e, "Failed to map");
            }

            return new IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate(tqNewSoftwareUpdate.SoftwarePackageId);
        }

        private static string GetRouteWithServerIdReplaced(Guid id) =>
            SoftwareUpdatesController.Route.Replace("{id}", id.ToString(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Looks up each stored dependency id in turn, keeping the order. Ids with no record are
        /// skipped, and a null list gives an empty result. There is no recursion: AddDependencies
        /// already stores the full evaluated dependency list on the update.
        /// </summary>
        private async Task<IEnumerable<SoftwareUpdate>> FlattenDependencies(SoftwareUpdate softwareUpdate)
        {
            List<SoftwareUpdate> dependencies = new List<SoftwareUpdate>();
            if (softwareUpdate.Dependencies != null)
            {
                foreach (var dependencyId in softwareUpdate.Dependencies)
                {
                    var dependency = await this.softwareUpdatesStore.GetByIdAsync(dependencyId).ConfigureAwait(false);
                    if (dependency != null)
                    {
                        dependencies.Add(dependency);
                    }
                }
            }

            return dependencies;
        }

        /// <summary>
        /// Verifies if incoming software update args are valid per the corresponding package's args.
        /// If there are no software update args, it is considered a valid state and returns true.
        /// If there are args but no corresponding package args, it returns false.
        /// </summary>
        private static bool AreArgumentsValidForPackage(IDictionary<string, object> arguments, List<PackageArgument> validArguments, SoftwareUpdateState targetState)
        {
            // With no supplied arguments, the call is valid even when the package declares none.
            if (arguments == null || arguments.Count == 0)
            {
                return true;
            }

            // Each supplied key must match a declared argument, ignoring case, for exactly this
            // target state. For example, FORCE matches an argument named Force only if its
            // SupportedTargetState equals targetState. Supplied arguments with a null package list
            // make the result false.
            return validArguments != null && arguments.All((a) => validArguments.Exists((va) => (va?.Name != null) &&
                                                                                                va.Name.Equals(a.Key, StringComparison.OrdinalIgnoreCase) &&
                                                                                                (va.SupportedTargetState == targetState)));
        }

        /// <summary>
        /// Attempts to repair a software update.
        /// </summary>
        /// <param name="uid">SoftwareUpdate ID.</param>
        /// <returns>Bad request if the software is not installed, not supports the repair operation, or if the update does not exist. No content on success.</returns>
        [HttpPost(SingleRoute + "/Zalvivan.V1.Repair")]
        public async Task<IActionResult> RepairSoftwareUpdate(string uid)
        {
            // Takes no body. A missing update gives 404 before any state check.
            var softwareUpdate = await this.softwareUpdatesStore.GetByIdAsync(uid).ConfigureAwait(false);
            if (softwareUpdate == null)
            {
                return NotFound();
            }

            // Unlike uninstall, a null SupportedOperations list rejects the repair, because the
            // comparison with true fails.
            if (softwareUpdate.SupportedOperations?.Contains(IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareInstallationOp.Repair) != true)
            {
                return BadRequest();
            }

            // Only a currently installed update can be repaired. Any other current state gives
            // 400.
            if (softwareUpdate.CurrentState != IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState.Installed)
            {
                this.Logger().Debug("Update {Id} is not installed so it cannot be repaired", uid);
                return BadRequest("Not installed");
            }

            // Set the Status and CurrentState to trigger the repair
            softwareUpdate.Status = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus.Pending;
            softwareUpdate.CurrentState = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState.Repairing;

            // Persists the in-place status and state change and returns 204 with no body.
            await this.softwareUpdatesStore.SaveChangesAsync().ConfigureAwait(false);
            return this.NoContent();
        }
    }
}
