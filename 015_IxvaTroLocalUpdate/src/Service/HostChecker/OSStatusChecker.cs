/*
 * Reconciles the update repository with what is actually found on the host.
 * RefreshRepositoryStatus holds an exclusive async lock while it adds packages described by
 * SoftwarePackage.json files in the install folders. It then asks each package's installation
 * executor which version is installed and, from that state, fills in, corrects or closes
 * SoftwareUpdate records, keyed by the latest update per package. After that it recomputes
 * FulfillsDependency over the dependency tree and, on Windows, syncs the DisplayVersion and
 * SystemComponent values of one uninstall registry entry. The static helpers hold no state: they
 * pick the latest update per package and derive the new operation status.
 */
using Ardalis.GuardClauses;
using DotNext.Threading;
using IxvaTro.Common.Constants;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Common.Versioning;
using IxvaTro.Common.IO;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Business.DependencyResolution;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Service.Legacy;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;

using Ardalis.Specification;

namespace IxvaTro.LocalUpdate.Service.HostChecker;

[Component]
public sealed class OSStatusChecker : IOSStatusChecker
{
    /// <summary>
    /// Serializes whole refreshes: a second caller waits until the first releases the lock, and the
    /// wait can be cancelled through the token.
    /// </summary>
    private readonly AsyncLock lockObject = AsyncLock.Exclusive();
    private readonly IRegistryProxy registryProxy;
    private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesRepository;
    private readonly IAsyncRepository<SoftwarePackage> softwarePackagesRepository;
    private readonly ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory;
    private readonly IConfigurationMonitor<InstallationConfig> configurationMonitor;
    private readonly RuntimeConfig runtimeConfig;
    private readonly DependencyEvaluator dependencyEvaluator;
    private readonly ISupportedOperations supportedOperations;
    private readonly IPackageCache packageCache;
    private readonly IProductInfoService productInfoService;

    /// <summary>
    /// Value names read and written under AllProductsRegistryKey by
    /// UpdateAllProductsAddNRemoveProgramsRegistryEntry.
    /// </summary>
    internal const string AllProductsDisplayVersion = "DisplayVersion";
    internal const string AllProductsSystemComponent = "SystemComponent";

    /// <summary>
    /// Key path under LocalMachine for the uninstall entry whose visibility and version this class
    /// keeps in step with the repository.
    /// </summary>
    internal const string AllProductsRegistryKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\{5749886b-a86f-4558-a489-d2965541cbca}";

    public OSStatusChecker(
        IAsyncRepository<SoftwareUpdate> softwareUpdatesRepository,
        IAsyncRepository<SoftwarePackage> softwarePackagesRepository,
        ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory,
        IConfigurationMonitor<InstallationConfig> configurationMonitor,
        RuntimeConfig runtimeConfig,
        DependencyEvaluator dependencyEvaluator,
        IRegistryProxy registryProxy,
        ISupportedOperations supportedOperations,
        IPackageCache packageCache,
        IProductInfoService productInfoService)
    {
        // Guard.Against.Null throws ArgumentNullException for a null argument and otherwise
        // returns it, so every field is non-null after construction.
        this.softwareUpdatesRepository = Guard.Against.Null(softwareUpdatesRepository, nameof(softwareUpdatesRepository));
        this.softwarePackagesRepository = Guard.Against.Null(softwarePackagesRepository, nameof(softwarePackagesRepository));
        this.softwareInstallationExecutorFactory = Guard.Against.Null(softwareInstallationExecutorFactory, nameof(softwareInstallationExecutorFactory));
        this.configurationMonitor = Guard.Against.Null(configurationMonitor, nameof(configurationMonitor));
        this.runtimeConfig = Guard.Against.Null(runtimeConfig, nameof(runtimeConfig));
        this.dependencyEvaluator = Guard.Against.Null(dependencyEvaluator, nameof(dependencyEvaluator));
        this.registryProxy = Guard.Against.Null(registryProxy, nameof(registryProxy));
        this.supportedOperations = Guard.Against.Null(supportedOperations, nameof(supportedOperations));
        this.packageCache = Guard.Against.Null(packageCache, nameof(packageCache));
        this.productInfoService = Guard.Against.Null(productInfoService, nameof(productInfoService));
    }

    /// <summary>
    /// Records software found in the install folders, gives detected installations without an
    /// update record one, settles the status of finished updates, records the detected state of
    /// updates left in progress by an earlier run and recomputes which packages still fulfil a
    /// dependency.
    /// </summary>
    public async Task RefreshRepositoryStatus(CancellationToken token = default)
    {
        // The using block releases the lock on exceptions and on cancellation as well.
        using (await lockObject.AcquireAsync(token).ConfigureAwait(false))
        {
            foreach (var discovered in DiscoverInstalledPackages())
            {
                // Only unknown ids are added; a package already in the repository is not
                // overwritten with the file's contents.
                if (await softwarePackagesRepository.GetByIdAsync(discovered.Id, token).ConfigureAwait(false) is null)
                {
                    await softwarePackagesRepository.AddAsync(discovered, token).ConfigureAwait(false);
                }
            }

            // The update list is read once. Records added in the loop below are not in it, and
            // this same list feeds the registry step at the end.
            List<SoftwareUpdate> softwareUpdates = await softwareUpdatesRepository.ListAsync(token).ConfigureAwait(false);
            var latestUpdates = GetLatestSoftwareUpdatePerPackage(softwareUpdates);
            // Both maps pick by LastTargetModified, but the inflight map ignores terminal updates.
            // Example: an InProgress update at T1 and a Done one at T2 for the same package put
            // the Done one in latestUpdates and the InProgress one in inflightUpdates.
            var inflightUpdates = GetLatestSoftwareUpdatePerPackage(softwareUpdates, inflightOnly: true);
            // Computed once from the snapshot, so status changes made in the loop do not alter it
            // for later packages.
            bool installerRunning = softwareUpdates.Any(su => su.Status == SoftwareUpdateOperationStatus.InProgress);

            foreach (SoftwarePackage softwarePackage in await softwarePackagesRepository.ListAsync(token).ConfigureAwait(false))
            {
                // Cancellation is checked once per package, between repository writes.
                token.ThrowIfCancellationRequested();
                SoftwareUpdateState? state = await GetSoftwareState(softwarePackage).ConfigureAwait(false);

                // No installer of this process runs while the service refreshes (at start, before its
                // loops, and after an install pass), so an InProgress update short of its target was
                // left by an earlier run (an appliance's reboot ends the service during a firmware
                // install). Its target, once detected, is recorded; the orchestrator then finishes it.
                if (inflightUpdates.TryGetValue(softwarePackage.Id, out var inflightUpdate) &&
                    inflightUpdate.Status == SoftwareUpdateOperationStatus.InProgress &&
                    inflightUpdate.CurrentState != state && inflightUpdate.TargetState == state)
                {
                    // This may be the same object that latestUpdates holds, so the CurrentState
                    // check further down already sees the value set here.
                    inflightUpdate.CurrentState = state;
                    await softwareUpdatesRepository.UpdateAsync(inflightUpdate, token).ConfigureAwait(false);
                }

                if (!latestUpdates.TryGetValue(softwarePackage.Id, out var softwareUpdate))
                {
                    // Software installed outside the service gets a record of its installed state.
                    if (state == SoftwareUpdateState.Installed)
                    {
                        softwareUpdate = new SoftwareUpdate(softwarePackage.Id)
                        {
                            TargetState = SoftwareUpdateState.Installed,
                            CurrentState = SoftwareUpdateState.Installed,
                            Status = SoftwareUpdateOperationStatus.Done,
                        };
                        // Operations are filled before AddAsync, so the new record is stored with
                        // them.
                        await supportedOperations.UpdateSupportedOperationsForPackage(softwarePackage, softwareUpdate).ConfigureAwait(false);
                        await softwareUpdatesRepository.AddAsync(softwareUpdate, token).ConfigureAwait(false);
                    }

                    // A package with no update record that is not detected as installed gets no
                    // record at all.
                    continue;
                }

                // A new update's current state is unknown until detected here; the orchestrator skips
                // updates whose current state is unknown.
                if (softwareUpdate.CurrentState == null)
                {
                    // A null detected state falls back to NotInstalled, so after this step
                    // CurrentState is never null.
                    softwareUpdate.CurrentState = state ?? SoftwareUpdateState.NotInstalled;
                    await softwareUpdatesRepository.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);
                }

                // Pending and in-progress updates are left to the orchestrator; their status is
                // not recomputed here.
                if (!softwareUpdate.Status.IsTerminal())
                {
                    continue;
                }

                var changed = false;
                // Only a detected installation moves the current state; a package its executor
                // cannot detect keeps the state the orchestrator wrote.
                if (state == SoftwareUpdateState.Installed && softwareUpdate.CurrentState != SoftwareUpdateState.Installed &&
                    softwareUpdate.TargetState == SoftwareUpdateState.Installed)
                {
                    softwareUpdate.CurrentState = SoftwareUpdateState.Installed;
                    changed = true;
                }

                // An installed package offers the operations its executor supports (Repair, Uninstall).
                if (softwareUpdate.CurrentState == SoftwareUpdateState.Installed)
                {
                    // A copy is taken before the call replaces or changes the list, so the
                    // comparison below can detect a difference.
                    var operations = softwareUpdate.SupportedOperations?.ToList();
                    await supportedOperations.UpdateSupportedOperationsForPackage(softwarePackage, softwareUpdate).ConfigureAwait(false);
                    // A previously null list counts as a change. SequenceEqual is order-sensitive,
                    // so the same operations in a new order also trigger a write.
                    changed |= operations == null || !operations.SequenceEqual(softwareUpdate.SupportedOperations!);
                }

                // Example: status Failed, target Installed and a current state just moved to
                // Installed above yield Done, because the status is not Pending and current equals
                // target.
                var status = GetUpdatedSoftwareUpdateOperationStatus(softwareUpdate.Status, softwareUpdate.TargetState,
                    softwareUpdate.CurrentState, installerRunning);
                if (status != softwareUpdate.Status)
                {
                    softwareUpdate.Status = status;
                    changed = true;
                }

                if (changed)
                {
                    // At most one write per package, however many fields changed.
                    await softwareUpdatesRepository.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);
                }
            }

            // Runs after every package's state is settled. It reads the updates again from the
            // repository rather than using the earlier snapshot.
            await DetermineIfPackagesAreNoLongerRequired().ConfigureAwait(false);

            if (OperatingSystem.IsWindows())
            {
                await UpdateAllProductsAddNRemoveProgramsRegistryEntry(softwareUpdates).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Reads the stored SystemComponent and DisplayVersion values, derives new ones from the
    /// repository and the installed product, and writes both only when either one differs. It
    /// returns early when neither the key nor the SystemComponent value exists.
    /// </summary>
    internal async Task UpdateAllProductsAddNRemoveProgramsRegistryEntry(IEnumerable<SoftwareUpdate> softwareUpdates)
    {
        // Do nothing if the registry entries does not exist.
        if (!registryProxy.DoesRegistryKeyExist(IRegistryProxy.Root.LocalMachine, AllProductsRegistryKey) &&
            !registryProxy.DoesRegistryValueExist(IRegistryProxy.Root.LocalMachine, AllProductsRegistryKey, AllProductsSystemComponent))
        {
            var logger = VmsLogger.Logger(this);
            logger.Information("All products add and remove program entry does not exist.");
            return;
        }

        int lastValueOfRegistrySystemComponent = registryProxy.GetValue<int>(
            IRegistryProxy.Root.LocalMachine,
            AllProductsRegistryKey,
            AllProductsSystemComponent);
        string lastValueOfRegistryVersion = registryProxy.GetValue<string>(
            IRegistryProxy.Root.LocalMachine,
            AllProductsRegistryKey,
            AllProductsDisplayVersion);

        List<SoftwarePackage> softwarePackages = await softwarePackagesRepository.ListAsync(
            SoftwarePackageSpecification.VisiblePackages()).ConfigureAwait(false);
        // Packages whose version does not parse as ExtendedSemVer2 are left out, as are those
        // below MinimumModernSoftwareVersion.
        HashSet<string> modernVisiblePackages = softwarePackages
            .Where(sp => ExtendedSemVer2.TryParse(sp.Version, out var esv2) && esv2.ToVersion() >= PackageManifest.MinimumModernSoftwareVersion)
            .Select(sp => sp.Id)
            .ToHashSet();
        // SystemComponent becomes 0 when any current or pending-install update belongs to one of
        // those packages, otherwise 1.
        bool hasModernSoftwareUpdates = SoftwareUpdateSpecification.CurrentAndPendingInstalledSoftware()
            .Apply(softwareUpdates)
            .Any(su => modernVisiblePackages.Contains(su.SoftwarePackageId));
        // 1 means hide, 0 means show
        int newValueOfRegistrySystemComponent = hasModernSoftwareUpdates ? 0 : 1;

        SoftwarePackage? installedPackage = await productInfoService.GetInstalledSoftwarePackage().ConfigureAwait(false);
        // Prefers DisplayVersion, falls back to Version when it is null or empty, and is null when
        // no installed package is returned.
        string? newValueOfRegistryVersion = string.IsNullOrEmpty(installedPackage?.DisplayVersion)
            ? installedPackage?.Version
            : installedPackage!.DisplayVersion;

        // The two values are always written together, even when only one of them differs.
        if (lastValueOfRegistrySystemComponent != newValueOfRegistrySystemComponent ||
            lastValueOfRegistryVersion != newValueOfRegistryVersion)
        {
            // When no installed version is known, the literal "8.0" is written as the display
            // version.
            registryProxy.CreateOrUpdateRegistryEntry(
                IRegistryProxy.Root.LocalMachine,
                AllProductsRegistryKey,
                AllProductsDisplayVersion,
                newValueOfRegistryVersion ?? "8.0",
                IRegistryProxy.RegistryType.RegString);
            registryProxy.CreateOrUpdateRegistryEntry(
                IRegistryProxy.Root.LocalMachine,
                AllProductsRegistryKey,
                AllProductsSystemComponent,
                newValueOfRegistrySystemComponent,
                IRegistryProxy.RegistryType.RegDWord);
        }
    }

    /// <summary>
    /// Determines if a package was installed as a secondary package + is required by another.
    /// </summary>
    internal async Task DetermineIfPackagesAreNoLongerRequired()
    {
        // Builds the dependency tree from current and pending-install updates only, so removed or
        // superseded packages cannot mark anything as required.
        List<SoftwareUpdate> softwareUpdates = await softwareUpdatesRepository
            .ListAsync(SoftwareUpdateSpecification.CurrentAndPendingInstalledSoftware())
            .ConfigureAwait(false);

        // just need to evaluate the dependency tree
        var dependencyTree = new Dictionary<Guid, DependencyEvaluation>();
        foreach (SoftwareUpdate softwareUpdate in softwareUpdates)
        {
            SoftwarePackage? softwarePackage = await softwarePackagesRepository.GetByIdAsync(softwareUpdate.SoftwarePackageId)
                                .ConfigureAwait(false);
            // Product meta packages and update records whose package is missing do not contribute
            // to the tree.
            if (softwarePackage is not null && !softwarePackage.IsProductMetaPackage())
            {
                await dependencyEvaluator.EvaluateDependenciesForPackage(softwarePackage, dependencyTree, true, true)
                    .ConfigureAwait(false);
            }
        }

        // Counts updates that offer the Update operation. With more than one, the installer
        // package's upgrade code is added to the tree and so counts as fulfilling a dependency;
        // with one or none it is not added by this step.
        int installerPackageCount =
            softwareUpdates.Count(su => su.SupportedOperations?.Contains(SoftwareInstallationOp.Update) ?? false);

        if (installerPackageCount > 1)
        {
            dependencyTree[UpgradeCode.InstallerPackageUpgradeCode] = new DependencyEvaluation(new SoftwarePackageDependency());
        }

        foreach (SoftwareUpdate dependency in softwareUpdates)
        {
            SoftwarePackage? dependentPackage = await softwarePackagesRepository.GetByIdAsync(dependency.SoftwarePackageId).ConfigureAwait(false);
            // A missing package is looked up as Guid.Empty, which yields true only if the tree
            // holds that key.
            bool fullfillsDependency = dependencyTree.ContainsKey(dependentPackage?.UpgradeCode??Guid.Empty);
            if (fullfillsDependency != dependency.FulfillsDependency)
            {
                var logger = VmsLogger.Logger(this);
                logger.Information("Updated SoftwareUpdate {UpdateId} of package {PackageName}-{PackageVersion}. FulfillsDependency: {FulfillsDependency}", dependency.Id, dependentPackage?.Name, dependentPackage?.Version, fullfillsDependency);
            }
            // The flag is assigned to every update but logged only when it changes. No per-record
            // UpdateAsync is called here; the single SaveChangesAsync below writes the flags.
            dependency.FulfillsDependency = fullfillsDependency;
        }
        await softwareUpdatesRepository.SaveChangesAsync().ConfigureAwait(false);
    }

    internal List<SoftwarePackage> DiscoverInstalledPackages()
    {
        var packages = new List<SoftwarePackage>();
        // Configured install folders are searched together with the directory two levels above the
        // executable.
        var searchDirs = configurationMonitor.Config.InstallFolders;
        // When ExeDirectory has no grandparent, the relative path "ignore" is appended; the
        // Directory.Exists filter drops it unless a directory of that name exists under the
        // working directory.
        string installRoot = runtimeConfig.ExeDirectory.ParentPath()?.ParentPath() ?? "ignore";
        // Only the immediate subdirectories of each existing folder are checked for a
        // SoftwarePackage.json file; deeper folders are not searched.
        foreach (var path in searchDirs
                     .Append(installRoot)
                     .Where(Directory.Exists)
                     .SelectMany(Directory.EnumerateDirectories)
                     .Select(d => Path.Combine(d, "SoftwarePackage.json"))
                     .Where(File.Exists))
        {
            // A file that cannot be read or deserialized is logged and skipped, and discovery
            // continues with the remaining files.
            try
            {
                var content = File.ReadAllText(path);
                packages.Add(JsonSerialization.Deserialize<SoftwarePackage>(content));
            }
            catch (Exception e)
            {
                var logger = VmsLogger.Logger(this);
                logger.Warning(e, "Failed to deserialize {Path}", path);
            }
        }

        return packages;
    }

    /// <summary>
    /// Groups updates by package id and keeps the one with the greatest LastTargetModified; on ties
    /// MaxBy keeps the first. With inflightOnly, a group with no non-terminal update yields null,
    /// and WhereNotNull drops it, so that package has no entry.
    /// </summary>
    internal static IDictionary<string, SoftwareUpdate> GetLatestSoftwareUpdatePerPackage(
        List<SoftwareUpdate> softwareUpdates,
        bool inflightOnly = false) =>
        softwareUpdates
            .GroupBy(su => su.SoftwarePackageId)
            .Select(values =>
                values
                    .Where(su => !inflightOnly || !su.Status.IsTerminal())
                    .MaxBy(su => su.LastTargetModified))
            .WhereNotNull()
            .ToDictionary(su => su.SoftwarePackageId);


    /// <summary>
    /// The rules are applied in order and the first that matches decides. An unknown current state
    /// keeps the status, an unknown target gives Pending, a reached target gives Done, and an
    /// unfinished install with no installer running gives Failed.
    /// </summary>
    internal static SoftwareUpdateOperationStatus? GetUpdatedSoftwareUpdateOperationStatus(
        SoftwareUpdateOperationStatus? currentSoftwareUpdateOperationStatus, SoftwareUpdateState? targetSoftwareUpdateState, SoftwareUpdateState? currentSoftwareUpdateState, bool installerRunning)
    {
        if (currentSoftwareUpdateState is null)
        {
            return currentSoftwareUpdateOperationStatus;
        }
        
        if (targetSoftwareUpdateState is null)
        {
            /*
             * This probably indicates that we are in the middle of running an upgrade and have detected a version other
             * than the target.  We don't know what that target is yet.
             */
            return SoftwareUpdateOperationStatus.Pending;
        }

        // A Pending update is excluded, so it stays Pending even when the detected state already
        // equals its target. Example: Pending, target Installed, current Installed returns
        // Pending.
        if (currentSoftwareUpdateOperationStatus != SoftwareUpdateOperationStatus.Pending &&
            currentSoftwareUpdateState.Value == targetSoftwareUpdateState.Value)
        {
            return SoftwareUpdateOperationStatus.Done;
        }
        // An in-progress install whose target is not reached, with no installer running, is
        // reported as Failed; a finished (Done) one keeps its status.
        if (currentSoftwareUpdateOperationStatus == SoftwareUpdateOperationStatus.InProgress &&
            targetSoftwareUpdateState == SoftwareUpdateState.Installed &&
            currentSoftwareUpdateState.Value != targetSoftwareUpdateState.Value &&
            !installerRunning)
        {
            var logger = VmsLogger.Logger(typeof(OSStatusChecker));
            logger.Information("No installer running for in-progress software update, returning failed status.");
            return SoftwareUpdateOperationStatus.Failed;
        }

        // Every other case, such as a Failed update whose target is still unreached, keeps the
        // existing status.
        return currentSoftwareUpdateOperationStatus;
    }

    internal async Task<SoftwareUpdateState?> GetSoftwareState(SoftwarePackage softwarePackage)
    {
        // A package type with no executor is reported as NotInstalled without checking the package
        // cache.
        ISoftwareInstallationExecutor executor = softwareInstallationExecutorFactory.GetExecutor(softwarePackage.Type);
        if (executor is null)
        {
            return SoftwareUpdateState.NotInstalled;
        }
        string? installedSoftware = await executor.GetInstalledVersion(softwarePackage).ConfigureAwait(false);

        // Versions are compared as parsed ExtendedSemVer2 values, not as strings, and a version on
        // either side that fails to parse never counts as Installed.
        if (installedSoftware is not null &&
            ExtendedSemVer2.TryParse(installedSoftware, out var installedExtendedSemVer2) &&
            ExtendedSemVer2.TryParse(softwarePackage.Version, out var extendedSemVer2) &&
            installedExtendedSemVer2 == extendedSemVer2)
        {
            return SoftwareUpdateState.Installed;
        }
        else if (installedSoftware is not null)
        {
            var logger = VmsLogger.Logger(this);
            logger.Verbose("Installed version {InstalledVersion} does not match package version {PackageVersion}", installedSoftware, softwarePackage.Version);
        }

        // A different installed version, or none at all, ends here: Downloaded when the package is
        // cached, otherwise NotInstalled.
        return packageCache.IsPackageInCache(softwarePackage) ? SoftwareUpdateState.Downloaded : SoftwareUpdateState.NotInstalled;
    }
}
