/*
 * Moves stored software updates through download, verification and installation, and saves each
 * status change through the update repository. DownloadSoftwareUpdates fetches and verifies
 * package files for pending updates. ApplySoftwareUpdates calls ProcessPendingSoftwareUpdates only
 * once no pending update still needs a download. ProcessPendingSoftwareUpdates checks dependency
 * preconditions, runs install, update, repair or uninstall through a type-specific executor with
 * lifecycle hooks around it, and stops at the first update for which an operation is attempted.
 * ProcessInProgressUpdates then marks updates finished once they have reached their target state
 * and all their dependencies are terminal, and StartupAsync also runs it after the startup reboot
 * policies. Reason codes from failed executions collect in one shared field and are copied onto
 * the next update that fails its preconditions.
 */
using Ardalis.GuardClauses;
using Ardalis.Specification;
using IxvaTro.Common;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Enums;
using IxvaTro.Common.Exceptions;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authorization.Audit;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Business.DependencyResolution;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using System.Threading.Tasks;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor;

[Component]
public class SoftwareInstallationOrchestrator
{
    /// <summary>
    /// Optional; when it is null, RecordAuditLogForSiteUpgrade reports nothing.
    /// </summary>
    private readonly IAuditor? auditor;
    /// <summary>
    /// Mutable state shared across calls. Execute ORs in the codes carried by each
    /// InstallationFailedException. ProcessPendingSoftwareUpdates copies the collected value onto
    /// an update that fails its preconditions. It resets the field to None only when that update
    /// was explicitly requested, so otherwise codes keep building up across iterations.
    /// </summary>
    private FailureReasonCodes installationFailureReasonCodes;
    private readonly IConfigurationMonitor<InstallationConfig> configurationMonitor;
    private readonly ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory;
    private readonly IAsyncRepository<SoftwarePackage> softwarePackages;
    private readonly IAsyncRepository<SoftwareUpdate> softwareUpdates;
    private readonly ILifecycleRunner lifecycleRunner;
    private readonly IPackageCache packageCache;
    private readonly RebootPolicyHandler rebootPolicyHandler;
    private readonly DependencyEvaluator dependencyEvaluator;
    private readonly ISoftwareVerifier softwareVerifier;

    /// <summary>
    /// Every collaborator except the auditor is required; Guard.Against.Null throws
    /// ArgumentNullException for a missing one.
    /// </summary>
    public SoftwareInstallationOrchestrator(IConfigurationMonitor<InstallationConfig> configurationMonitor,
        ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory,
        IAsyncRepository<SoftwarePackage> softwarePackages, IAsyncRepository<SoftwareUpdate> softwareUpdates,
        ILifecycleRunner lifecycleRunner, IPackageCache packageCache, RebootPolicyHandler rebootPolicyHandler,
        DependencyEvaluator dependencyEvaluator, ISoftwareVerifier softwareVerifier, IAuditor? auditor = null)
    {
        this.auditor = auditor;
        this.configurationMonitor = Guard.Against.Null(configurationMonitor);
        this.softwareInstallationExecutorFactory = Guard.Against.Null(softwareInstallationExecutorFactory);
        this.softwarePackages = Guard.Against.Null(softwarePackages);
        this.softwareUpdates = Guard.Against.Null(softwareUpdates);
        this.lifecycleRunner = Guard.Against.Null(lifecycleRunner);
        this.packageCache = Guard.Against.Null(packageCache);
        this.rebootPolicyHandler = Guard.Against.Null(rebootPolicyHandler);
        this.dependencyEvaluator = Guard.Against.Null(dependencyEvaluator);
        this.softwareVerifier = Guard.Against.Null(softwareVerifier);
    }

    /// <summary>
    /// Startup policies run before in-progress updates are checked, so the reboot handler acts
    /// first. Any exception is logged as a warning and swallowed, so startup never fails because of
    /// this step. The token reaches only the reboot handler.
    /// </summary>
    public async Task StartupAsync(CancellationToken token)
    {
        this.Logger().Information("Starting...");
        try
        {
            this.Logger().Information("Apply reboot policies on startup.");
            await rebootPolicyHandler.ApplyStartupPolicies(token).ConfigureAwait(false);
            
            this.Logger().Information("Checking current state");
            await ProcessInProgressUpdates().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            this.Logger().Warning(e, "Unexpected error encountered during startup");
        }
    }

    /// <summary>
    /// Raised synchronously from DoDownload with the verification outcome. After the last automatic
    /// attempt fails, DoDownload reads RetryDownload from the same args object, so a handler can
    /// set it to ask for another attempt.
    /// </summary>
    public event EventHandler<InstallationStatusEventArgs>? StatusUpdated;

    /// <summary>
    /// Raised after ProcessPendingSoftwareUpdates has saved an update for which ProcessUpdate
    /// reported an attempted operation.
    /// </summary>
    public event EventHandler? UpdateProcessed;

    /// <summary>
    /// A cancelled token throws here, before the try block, so cancellation reaches the caller.
    /// Failures inside the try are logged and swallowed.
    /// </summary>
    internal async Task ApplySoftwareUpdates(CancellationToken token = default)
    {
        token.ThrowIfCancellationRequested();

        this.Logger().Verbose("Start of install loop");

        try
        {
            // Installation is held back while any pending update still needs its files. Because of
            // this, all downloads finish before any install starts, and this call does nothing
            // until DownloadSoftwareUpdates has caught up.
            if (!await softwareUpdates.AnyAsync(UpdatesWithStatusSpec.PendingButNeedDownloading, token)
                .ConfigureAwait(false))
            {
                await ProcessPendingSoftwareUpdates(token).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        {
            this.Logger().Warning(e, "Processing of pending software updates failed.");
        }

        this.Logger().Verbose("End of install loop");
    }

    /// <summary>
    /// Result of CheckPreconditions. DependenciesPending means try again later, while
    /// PreconditionFailed makes the caller fail the update and cancel its siblings.
    /// </summary>
    private enum PreconditionResult
    {
        Ready,
        PreconditionFailed,
        DependenciesPending,
    }
        
    /// <summary>
    /// The target parameter sets how far each dependency must have progressed. Downloading asks for
    /// Downloaded and installing asks for Installed, compared by the ordering of
    /// SoftwareUpdateState. Dependencies are checked in order and the first problem decides the
    /// result. For example, a dependency that is still pending, listed before a required one that
    /// is missing, gives DependenciesPending rather than PreconditionFailed.
    /// </summary>
    private
        async
        Task<PreconditionResult>
        CheckPreconditions(SoftwareUpdate softwareUpdate, SoftwareUpdateState target = SoftwareUpdateState.Installed)
    {
        var package = await softwarePackages.GetByIdAsync(softwareUpdate.SoftwarePackageId)
            .ConfigureAwait(false);
        if (package == null)
        {
            this.Logger().Warning(
                "Precondition failed for update {Update}: package absent",
                softwareUpdate.Id);
            return PreconditionResult.PreconditionFailed;
        }

        // Dependency checks are skipped entirely for packages with no dependency list, for
        // uninstall targets, and for the product meta-package upgrade code.
        if (package.Dependencies == null || softwareUpdate.TargetState == SoftwareUpdateState.NotInstalled ||
            package.UpgradeCode == IxvaTro.Common.Constants.UpgradeCode.ProductMetaPackageUpgradeCode)
        {
            this.Logger()
                .Debug("Update {Update} is ready because it has no dependencies or is for an uninstall",
                    softwareUpdate.Id);
            return PreconditionResult.Ready;
        }

        foreach (var dependency in package.Dependencies)
        {
            var dependentUpdate = await GetUpdateThatSatisfiesDependency(dependency)
                .ConfigureAwait(false);

            if (dependentUpdate == null)
            {
                // A missing optional dependency is ignored. A missing required one fails the
                // update outright.
                if (dependency.Optional == true)
                {
                    continue;
                }

                this.Logger().Warning(
                    "Precondition failed for update {Update}: dependency absent",
                    softwareUpdate.Id);
                return PreconditionResult.PreconditionFailed;
            }

            // A dependency update whose state is unknown counts as not far enough along, so the
            // dependent update waits instead of failing.
            if (dependentUpdate.CurrentState == null || dependentUpdate.CurrentState < target)
            {
                this.Logger().Information("Deferring update {Update} until dependencies are processed",
                    softwareUpdate.Id);
                return PreconditionResult.DependenciesPending;
            }
        }

        this.Logger().Debug("Update {Update} is ready",
            softwareUpdate.Id);
        return PreconditionResult.Ready;
    }


    /// <summary>
    /// Lists every package the dependency specification accepts, then returns the first update that
    /// the InstalledPackageFromList specification finds for those packages, or null. Neither query
    /// is given a cancellation token.
    /// </summary>
    internal
        async
        Task<SoftwareUpdate?>
        GetUpdateThatSatisfiesDependency(SoftwarePackageDependency dependency)
    {
        List<SoftwarePackage> packagesThatSatisfyDep =
            await softwarePackages
                .ListAsync(new PackagesThatSatisfyDependencySpec(dependency), default)
                .ConfigureAwait(false);
        var dependentUpdate =
            await softwareUpdates
                .FirstOrDefaultAsync(
                    SoftwareUpdateSpecification.InstalledPackageFromList(packagesThatSatisfyDep), default)
                .ConfigureAwait(false);

        return dependentUpdate;
    }

    /// <summary>
    /// Calls handlers synchronously on the calling thread; with no subscribers nothing happens.
    /// </summary>
    private void InstallationStatusUpdated(InstallationStatusEventArgs e)
    {
        StatusUpdated?.Invoke(this, e);
    }


    /// <summary>
    /// Only pending updates that still need a download and whose current state is exactly
    /// NotInstalled are handled. They are taken oldest target change first, as
    /// UpdatesWithStatusSpec orders them, and each one is saved after it is processed.
    /// </summary>
    internal async Task DownloadSoftwareUpdates(CancellationToken token = default)
    {
        token.ThrowIfCancellationRequested();
        
        this.Logger().Verbose("Start of download loop");

        var pendingSoftwareUpdates =
            await softwareUpdates.ListAsync(UpdatesWithStatusSpec.PendingButNeedDownloading, token)
                .ConfigureAwait(false);
        foreach (var softwareUpdate in pendingSoftwareUpdates.Where(u => u.CurrentState == SoftwareUpdateState.NotInstalled))
        {
            var preconditionResult =
                await CheckPreconditions(softwareUpdate, target: SoftwareUpdateState.Downloaded)
                    .ConfigureAwait(false);
            // Dependencies not yet downloaded only skip this update for now; it is picked up again
            // on a later call.
            if (preconditionResult == PreconditionResult.DependenciesPending)
            {
                this.Logger().Information("Skipping download of {Id} as it has unmet dependencies",
                    softwareUpdate.Id);
                continue;
            }
            var package = await softwarePackages.GetByIdAsync(softwareUpdate.SoftwarePackageId, token)
                .ConfigureAwait(false);
            // A failed precondition or a missing package cancels the affected siblings, marks this
            // update Failed and stops the whole loop. Updates later in the list wait for the next
            // call.
            if (preconditionResult == PreconditionResult.PreconditionFailed || package == null)
            {
                await CancelRemainingPendingUpdates(softwareUpdate).ConfigureAwait(false);
                
                this.Logger().Warning(
                    "Marking update {UpdateId} as failed at preconditions check",
                    softwareUpdate.Id);
                softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
                await softwareUpdates.UpdateAsync(softwareUpdate, token)
                    .ConfigureAwait(false);
                break;
            }

            // When software package type is product meta-package then we are done here as actual packages will be downloaded by products
            if (package.Type == SoftwarePackageType.Meta)
            {
                softwareUpdate.CurrentState = SoftwareUpdateState.Downloaded;
            }
            else
            {
                try
                {
                    await DoDownload(softwareUpdate, package).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    this.Logger().Information(e, "Error while downloading file");
                    softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
                }
            }

            await softwareUpdates.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);
        }

        this.Logger().Verbose("End of download loop");
    }

    /// <summary>
    /// Makes two automatic attempts. While tries-- &gt; 0 runs the body with tries at 1 and then at
    /// 0, and the StatusUpdated handler is consulted only when tries is 0. When the handler's
    /// RetryDownload task returns true, tries goes back to 1, so the next loop check allows exactly
    /// one more attempt before the handler is asked again. A user who keeps approving can therefore
    /// retry without end. Success sets CurrentState to Downloaded; final failure sets Status to
    /// Failed.
    /// </summary>
    private async Task DoDownload(SoftwareUpdate softwareUpdate, SoftwarePackage packageToDownload)
    {
        var tries = 2;
        while (tries-- > 0)
        {
            // Both paths are reset on every attempt, so paths left over from an earlier try are
            // never checked or deleted.
            var filePathToVerify = string.Empty;
            var managementModuleFile = string.Empty;
            try
            {
                this.Logger()
                    .Debug("Attempting to download {Name} - {Version}", packageToDownload.Name,
                        packageToDownload.Version);
                filePathToVerify = await packageCache.GetOrDownloadPackage(packageToDownload).ConfigureAwait(false);

                this.Logger()
                    .Debug("Successfully downloaded {Name} - {Version} to {File}", packageToDownload.Name,
                        packageToDownload.Version, filePathToVerify);

                // Download management module for software bundle
                if (packageToDownload.Type == SoftwarePackageType.Custom)
                {
                    this.Logger()
                        .Debug("Attempting to download management module {Name} - {Version}", packageToDownload.Name,
                            packageToDownload.Version);
                    managementModuleFile = await packageCache.GetOrDownloadManagementModule(packageToDownload).ConfigureAwait(false);

                    this.Logger()
                        .Debug("Successfully downloaded management module {Name} - {Version} to {File}",
                            packageToDownload.Name,
                            packageToDownload.Version, managementModuleFile);
                }
            }
            catch (Exception e)
            {
                this.Logger().Warning(e, "Error while downloading");
                // Clearing the path makes VerifyDownloadedFile return false, because no file
                // exists at an empty path. The failure is then reported as ConnectionError rather
                // than IncorrectVerification.
                filePathToVerify = string.Empty;
            }

            var fileIsValid = await VerifyDownloadedFile(filePathToVerify).ConfigureAwait(false);
            if (!fileIsValid)
            {
                // Status stays ConnectionError when no file was produced at all, so listeners can tell a
                // failed download from a file that failed its integrity check.
                var status = InstallationStatusEventArgs.InstallationStatus.ConnectionError;
                // A file on disk that failed verification is an integrity failure. It is deleted
                // so the next attempt starts from a fresh download.
                if (File.Exists(filePathToVerify))
                {
                    status = InstallationStatusEventArgs.InstallationStatus.IncorrectVerification;
                    File.Delete(filePathToVerify);
                    if (File.Exists(managementModuleFile))
                    {
                        File.Delete(managementModuleFile);
                    }

                    this.Logger().Warning("Signature of {Name} - {Version} was invalid",
                        packageToDownload.Name, packageToDownload.Version);
                }

                // Only the final automatic attempt tells listeners; earlier failures retry
                // silently.
                if (tries == 0)
                {
                    var eventArgs = new InstallationStatusEventArgs(packageToDownload, status);
                    InstallationStatusUpdated(eventArgs);
                    // A null RetryDownload, or a task that returns false, ends the loop with the
                    // update Failed.
                    if (eventArgs.RetryDownload != null)
                    {
                        fileIsValid = await eventArgs.RetryDownload.ConfigureAwait(false);
                        if (fileIsValid)
                        {
                            this.Logger().Debug("Will try again at user request");
                            // Increasing retries counter to make retries infinite
                            tries++;
                            continue;
                        }
                    }

                    this.Logger().Error("Could not successfully download {Name} - {Version}",
                        packageToDownload.Name, packageToDownload.Version);
                    softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
                    break;
                }

                this.Logger().Debug("Will try again automatically");
            }
            else
            {
                // Listeners hear about successful verification as well as failures.
                this.Logger().Information("Signature of {FilePathToVerify} file is valid.", filePathToVerify);
                InstallationStatusUpdated(
                    new InstallationStatusEventArgs(packageToDownload,
                        InstallationStatusEventArgs.InstallationStatus.CorrectVerification));
                softwareUpdate.CurrentState = SoftwareUpdateState.Downloaded;
                break;
            }
        }

        // A missing file always fails. When the SkipVerification setting is on, which is read from
        // the monitor on every call, any existing file passes. Otherwise the verifier decides
        // against the package metadata.
        async Task<bool> VerifyDownloadedFile(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }

            if (configurationMonitor.Config.SkipVerification)
            {
                return true;
            }

            return await softwareVerifier.VerifyFiles(packageToDownload, path).ConfigureAwait(false);
        }
    }
    

    /// <summary>
    /// Returns whether the last update handled had an operation attempted. Since the loop stops on
    /// the first such update, the method starts at most one attempted operation per call, apart
    /// from updates whose ProcessUpdate returned false. ProcessInProgressUpdates always runs at the
    /// end, even when reboot policies emptied the list.
    /// </summary>
    internal async Task<bool> ProcessPendingSoftwareUpdates(CancellationToken token = default)
    {
        var installationAttempted = false;

        List<SoftwareUpdate> activeUpdates = await softwareUpdates.ListAsync(UpdatesWithStatusSpec.Pending, token)
            .ConfigureAwait(false);
        // When the reboot policies ask for it, every pending update is skipped this round by
        // emptying the list. In-progress updates are still handled below.
        if (await rebootPolicyHandler.ApplyRebootPolicies(activeUpdates).ConfigureAwait(false))
        {
            this.Logger().Information("Skipping processing of {ActiveUpdatesCount} pending software updates.",
                activeUpdates.Count);
            activeUpdates.Clear();
        }

        if (activeUpdates.Count > 0)
        {
            this.Logger().Information("Processing {ActiveUpdatesCount} pending software updates.",
                activeUpdates.Count);
        }

        // OrderUpdates may move one update to the front; all others keep their stored order.
        await foreach (var softwareUpdate in OrderUpdates(activeUpdates).ConfigureAwait(false))
        {
            var preconditionResult =
                await CheckPreconditions(softwareUpdate, target: SoftwareUpdateState.Installed)
                    .ConfigureAwait(false);
            // Skipping comes before the failure check. An update with dependencies pending, or one
            // that wants Installed but has not been downloaded yet, is left alone even if it would
            // otherwise fail.
            if (preconditionResult == PreconditionResult.DependenciesPending ||
                softwareUpdate is { TargetState: SoftwareUpdateState.Installed, CurrentState: SoftwareUpdateState.NotInstalled })
            {
                this.Logger()
                    .Debug(
                        "Update {Id} is pending. Precond={PrecondResult} Current={CurrentState}. Skipping for this iteration",
                        softwareUpdate.Id, preconditionResult, softwareUpdate.CurrentState);
                continue;
            }

            if (softwareUpdate.CurrentState == null)
            {
                this.Logger().Debug("Unknown current state for {Id}. Skipping for this iteration",
                    softwareUpdate.Id);
                continue;
            }

            // Handling stops after one precondition failure, and the remaining updates wait for
            // the next call.
            if (preconditionResult == PreconditionResult.PreconditionFailed)
            {
                await CancelRemainingPendingUpdates(softwareUpdate).ConfigureAwait(false);

                this.Logger().Warning(
                    "Marking update {UpdateId} as failed at preconditions check",
                    softwareUpdate.Id);
                softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
                // Copies the reason codes collected from earlier failed executions onto this
                // update.
                softwareUpdate.FailureReasonCodes = installationFailureReasonCodes;
                if (softwareUpdate.ExplicitlyRequested)
                {
                    installationFailureReasonCodes = FailureReasonCodes.None;
                }

                await softwareUpdates.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);
                break;
            }

            this.Logger().Verbose("Processing update {Id}", softwareUpdate.Id);
            // ProcessUpdate saves its own intermediate states. This extra save stores any changes
            // it made without saving, such as Done after a no-op or Failed for an unsupported
            // operation.
            installationAttempted = await ProcessUpdate(softwareUpdate, token).ConfigureAwait(false);
            this.Logger().Verbose("Finished processing update {Id}", softwareUpdate.Id);

            await softwareUpdates.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);
            if (installationAttempted)
            {
                UpdateProcessed?.Invoke(this, EventArgs.Empty);
                break;
            }
        }

        await ProcessInProgressUpdates().ConfigureAwait(false);
        return installationAttempted;
    }

    /// <summary>
    /// Looks up each update's package in turn and yields the first update whose package is the
    /// local update service itself, then removes it from a fresh copy of the list. The remaining
    /// updates are then yielded in their original order. Only one update is moved, and the caller's
    /// list is never changed. Because this is a lazy async iterator, the caller checks the moved
    /// update before the rest are yielded.
    /// </summary>
    private async IAsyncEnumerable<SoftwareUpdate> OrderUpdates(List<SoftwareUpdate> activeUpdates)
    {
        foreach (var update in activeUpdates)
        {
            var package = await softwarePackages
                .GetByIdAsync(update.SoftwarePackageId)
                .ConfigureAwait(false);
            if (package?.IsLocalUpdateService() ?? false)
            {
                yield return update;
                activeUpdates = activeUpdates.Where(u => u != update)
                    .ToList();
                break;
            }
        }


        foreach (var update in activeUpdates)
        {
            yield return update;
        }
    }

    /// <summary>
    /// Cancels pending sibling dependency updates of a failed update, but spares siblings that
    /// other pending updates still need. It first builds a dependency tree keyed by upgrade code
    /// from every other pending, non-meta package that has dependencies and does not depend on the
    /// failed package's upgrade code. A sibling is then canceled only if it is still Pending and
    /// its package's upgrade code is not in that tree.
    /// </summary>
    private async Task CancelRemainingPendingUpdates(SoftwareUpdate failedSoftwareUpdate)
    {
        SoftwarePackage? failedSoftwarePackage = await softwarePackages.GetByIdAsync(failedSoftwareUpdate.SoftwarePackageId).ConfigureAwait(false);
        List<SoftwareUpdate> remainingPendingUpdates = await softwareUpdates.ListAsync(UpdatesWithStatusSpec.Pending).ConfigureAwait(false);
        
        remainingPendingUpdates = remainingPendingUpdates.Where(update => update.Id != failedSoftwareUpdate.Id).ToList();

        var dependencyTree = new Dictionary<Guid, DependencyEvaluation>();
        
        foreach (var update in remainingPendingUpdates)
        {
            var pkg = await softwarePackages.GetByIdAsync(update.SoftwarePackageId).ConfigureAwait(false);
            if (pkg != null)
            {
                if (!pkg.IsProductMetaPackage() && pkg.Dependencies != null)
                {
                    // Only evaluate packages that do not depend on the failed package.
                    if (pkg.Dependencies.All(d => d.UpgradeCode != failedSoftwarePackage?.UpgradeCode))
                    {
                        // The evaluator fills dependencyTree in place. Entries added here protect
                        // the matching siblings in the loop below.
                        await dependencyEvaluator.EvaluateDependenciesForPackage(pkg, dependencyTree, recurseIntoInstalledPackages: true).ConfigureAwait(false);
                    }
                }
            }
        }
        
        // Dependencies holds update IDs. A null list cancels nothing.
        foreach (var pendingDependency in failedSoftwareUpdate?.Dependencies ?? Enumerable.Empty<string>().ToList())
        {
            var update = await softwareUpdates.GetByIdAsync(pendingDependency).ConfigureAwait(false);
            if (update != null)
            {
                var pkg = await softwarePackages.GetByIdAsync(update.SoftwarePackageId).ConfigureAwait(false);
                if (pkg != null)
                {
                    if (update.Status == SoftwareUpdateOperationStatus.Pending)
                    {
                        if (!dependencyTree.ContainsKey(pkg.UpgradeCode))
                        {
                            this.Logger().Warning("Marking update {Update} for package {PackageId} as canceled due to failed install of sibling dependency", update.Id, failedSoftwareUpdate?.SoftwarePackageId);
                            
                            update.Status = SoftwareUpdateOperationStatus.Canceled;
                            await softwareUpdates.UpdateAsync(update).ConfigureAwait(false);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Finishes in-progress updates. When the reboot policies apply, none are touched this round.
    /// An update is left InProgress while any dependency is not terminal, or while its current
    /// state differs from its target.
    /// </summary>
    private async Task ProcessInProgressUpdates()
    {
        var inProgresses =
            await softwareUpdates.ListAsync(UpdatesWithStatusSpec.InProgress)
                .ConfigureAwait(false);
        if (await rebootPolicyHandler.ApplyRebootPolicies(inProgresses).ConfigureAwait(false))
        {
            return;
        }

        if (inProgresses.Count > 0)
        {
            this.Logger()
                .Information("Processing {Count} in-progress software updates.",
                    inProgresses.Count);
        }

        foreach (var inProgress in inProgresses)
        {
            if (await HasAnyPendingOrInprogressDependencies(inProgress).ConfigureAwait(false))
            {
                this.Logger().Debug("Update {Update} has dependencies pending or in-progress; keeping it in-progress for now", inProgress.Id);
                continue;
            }
            
            // Dependencies are taken care of; e.g. there are no updates for this package that are in progress or pending
            if (inProgress.TargetState == inProgress.CurrentState)
            {
                var softwarePackage = await softwarePackages.GetByIdAsync(inProgress.SoftwarePackageId).ConfigureAwait(false);
                inProgress.Status = await HasAnyFailedDependencies(inProgress).ConfigureAwait(false)
                    ? SoftwareUpdateOperationStatus.Failed
                    : SoftwareUpdateOperationStatus.Done;
                    
                this.Logger().Information("Update {Update} of package {PackageName}-{PackageVersion} is done and has no dependencies pending or in-progress; marking {Status}!", inProgress.Id, softwarePackage?.Name, softwarePackage?.Version, inProgress.Status);
                await softwareUpdates.UpdateAsync(inProgress).ConfigureAwait(false);
                
                // Only finished installs of a package that was found get an audit entry, and the
                // entry's exit code matches the final status.
                if (softwarePackage != null && inProgress.TargetState == SoftwareUpdateState.Installed)
                {
                    await RecordAuditLogForSiteUpgrade(softwarePackage,
                        inProgress.Status == SoftwareUpdateOperationStatus.Done
                            ? SiteUpgradeAuditRecord.ExitCodes.Success
                            : SiteUpgradeAuditRecord.ExitCodes.GenericError).ConfigureAwait(false);
                }
            }
        }
    }

    /// <summary>
    /// Reports only when an auditor is set and the package carries the product meta-package upgrade
    /// code. The record's version uses DisplayVersion and falls back to Version when it is null.
    /// </summary>
    private async Task RecordAuditLogForSiteUpgrade(SoftwarePackage softwarePackage, SiteUpgradeAuditRecord.ExitCodes exitCode)
    {
        if (auditor is not null && softwarePackage.UpgradeCode == IxvaTro.Common.Constants.UpgradeCode.ProductMetaPackageUpgradeCode)
        {
            this.Logger().Information("Attempting to site upgrade audit log for package {SoftwarePackageId} with exit code {ExitCode}", softwarePackage.Id, exitCode);
            var auditRecord = new SiteUpgradeAuditRecord
            {
                Status = SiteUpgradeAuditRecord.SiteUpgradeStatus.Finished,
                ExitCode = exitCode,
                Version = new(softwarePackage.DisplayVersion ?? softwarePackage.Version),
            };
            await auditor.Report(auditRecord).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Returns true at the first dependency update whose status IsTerminal rejects. A null
    /// Dependencies list yields false.
    /// </summary>
    private async Task<bool> HasAnyPendingOrInprogressDependencies(SoftwareUpdate inProgress)
    {
        foreach (var dependentUpdateId in inProgress.Dependencies ?? Enumerable.Empty<string>())
        {
            var update = await softwareUpdates.GetByIdAsync(dependentUpdateId).ConfigureAwait(false);
            if (!(update?.Status).IsTerminal())
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Only Failed counts. Dependency updates that are missing or Canceled do not fail the
    /// dependent update.
    /// </summary>
    private async Task<bool> HasAnyFailedDependencies(SoftwareUpdate inProgress)
    {
        foreach (var dependentUpdateId in inProgress.Dependencies ?? Enumerable.Empty<string>())
        {
            var update = await softwareUpdates.GetByIdAsync(dependentUpdateId).ConfigureAwait(false);
            if (update?.Status == SoftwareUpdateOperationStatus.Failed)
            {
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// Chooses the operation from the target and current states. Equal states give null. Target
    /// NotInstalled gives Uninstall. Target Installed gives Repair when the current state is
    /// Repairing and Install otherwise, so target Installed with current Downloaded gives Install.
    /// Any other target gives null. Repairing is set after a failed uninstall.
    /// </summary>
    private static SoftwareInstallationOp? GetOperation(SoftwareUpdate softwareUpdate)
    {
        if (softwareUpdate.TargetState == softwareUpdate.CurrentState)
        {
            return null;
        }

        // Either it's a new installation or a failed attempt of an installation/repair
        return softwareUpdate.TargetState switch
        {
            SoftwareUpdateState.NotInstalled => SoftwareInstallationOp.Uninstall,
            SoftwareUpdateState.Installed => softwareUpdate.CurrentState switch
            {
                SoftwareUpdateState.Repairing => SoftwareInstallationOp.Repair, _ => SoftwareInstallationOp.Install
            },
            _ => null
        };
    }

    /// <summary>
    /// Only an uninstall can be satisfied already: when the current state is anything but
    /// Installed, for example Downloaded, there is nothing to remove.
    /// </summary>
    private static bool IsOperationAlreadySatisfied(SoftwareInstallationOp operation, SoftwareUpdateState? currentState)
    {
        return (operation == SoftwareInstallationOp.Uninstall && currentState != SoftwareUpdateState.Installed);
    }

    /// <summary>
    /// Returns true when an operation was executed, whether it succeeded or failed, or when an
    /// uninstall was already satisfied. It returns false for no operation, an unsupported
    /// operation, or a deferred uninstall. A missing package throws ArgumentException, which leaves
    /// ProcessPendingSoftwareUpdates and is caught in ApplySoftwareUpdates.
    /// </summary>
    private async Task<bool> ProcessUpdate(SoftwareUpdate softwareUpdate, CancellationToken token)
    {
        var softwarePackage = await softwarePackages.GetByIdAsync(softwareUpdate.SoftwarePackageId, token)
                                  .ConfigureAwait(false) ??
                              throw new ArgumentException("Preprocess failure");

        var op = GetOperation(softwareUpdate);
        if (op == null)
        {
            this.Logger().Information("No operation available for softwareUpdate {Id} of package {Name}",
                softwareUpdate.Id, softwarePackage.Name);
            // Equal target and current states, or a target with no mapped operation, finish the
            // update at once without executing anything.
            softwareUpdate.Status = SoftwareUpdateOperationStatus.Done;
            return false;
        }

        // Install is always allowed; other operations must be listed in SupportedOperations, or
        // the update is marked failed.
        if (op != SoftwareInstallationOp.Install)
        {
            if (!softwareUpdate.SupportedOperations.Contains(op.Value))
            {
                this.Logger().Warning("Unsupported operation {Op} for update {Id}", op, softwareUpdate.Id);
                softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
                return false;
            }
        }

        // The satisfied case jumps straight to the target state with Done, and still counts as
        // attempted, so UpdateProcessed fires.
        if (IsOperationAlreadySatisfied(op.Value, softwareUpdate.CurrentState))
        {
            softwareUpdate.CurrentState = softwareUpdate.TargetState;
            softwareUpdate.Status = SoftwareUpdateOperationStatus.Done;
            return true;
        }

        // Defer uninstall operation if the package is fulfilling a dependency. Dependency will pickup the slack.
        if (op == SoftwareInstallationOp.Uninstall && softwareUpdate.FulfillsDependency)
        {
            // Status stays Pending, so this uninstall is reconsidered on every later call.
            this.Logger().Debug("Deferring uninstall of update {UpdateId} as it satisfies a dependency of currently installed software", softwareUpdate.Id);
            return false;
        }
        SoftwarePackage? previousSoftwarePackage = null;
        SoftwareUpdate? previousSoftwareUpdate = null;
        // An install over an installed earlier version of the same product becomes an Update. The
        // earlier update's target is saved as Upgraded before execution, and an explicit request
        // on the earlier update carries over to this one.
        if (op == SoftwareInstallationOp.Install)
        {
            (previousSoftwareUpdate, previousSoftwarePackage) = await FindThePreviousSoftwareUpdatesOfPackage(softwarePackage).ConfigureAwait(false);

            if (previousSoftwareUpdate?.CurrentState == SoftwareUpdateState.Installed)
            {
                op = SoftwareInstallationOp.Update;
                this.Logger().Information("Setting software update {UpdateId} of package {PackageName}-{PackageVersion} target state to Upgraded.", previousSoftwareUpdate.Id, previousSoftwarePackage.Name, previousSoftwarePackage.Version);
                previousSoftwareUpdate.TargetState = SoftwareUpdateState.Upgraded;
                await softwareUpdates.UpdateAsync(previousSoftwareUpdate, token).ConfigureAwait(false);
                if (previousSoftwareUpdate.ExplicitlyRequested && !softwareUpdate.ExplicitlyRequested)
                {
                    softwareUpdate.ExplicitlyRequested = true;
                }
            }
        }

        // Mark update and current state as "InProgress"
        softwareUpdate.Status = SoftwareUpdateOperationStatus.InProgress;
        // InProgress is saved before the lifecycle hooks and the executor run.
        await softwareUpdates.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);

        // The pre hook, the executor and the post hook run in that order, and the post hook runs
        // even when execution failed. When the earlier package is a Meta package, the executor
        // gets Install while the hooks still see Update and use the upgrade stages.
        await HandlePreOpLifecycleEvent(softwarePackage, op.Value, previousSoftwarePackage).ConfigureAwait(false);
        var result = await Execute(previousSoftwarePackage?.Type == SoftwarePackageType.Meta ? SoftwareInstallationOp.Install : op.Value, softwareUpdate.Arguments,
                softwarePackage)
            .ConfigureAwait(false);
        await HandlePostOpLifecycleEvent(softwarePackage, op.Value, previousSoftwarePackage).ConfigureAwait(false);

        // After success the status stays InProgress, unless a reboot is required.
        // ProcessInProgressUpdates later turns it into Done or Failed, once current and target
        // states match and dependencies are terminal.
        if (result != InstallExecutionResult.Failure)
        {
            softwareUpdate.CurrentState = softwareUpdate.TargetState;
            if (previousSoftwareUpdate?.CurrentState == SoftwareUpdateState.Installed)
            {
                this.Logger().Information("Setting software update {UpdateId} of package {PackageName}-{PackageVersion} current state to Upgraded.", previousSoftwareUpdate.Id, previousSoftwarePackage.Name, previousSoftwarePackage.Version);
                // The earlier update's current state becomes Upgraded only after the new version
                // executed successfully.
                previousSoftwareUpdate.CurrentState = SoftwareUpdateState.Upgraded;
                await softwareUpdates.UpdateAsync(previousSoftwareUpdate, token).ConfigureAwait(false);
            }

            if (result == InstallExecutionResult.RebootRequired)
            {
                softwareUpdate.Status = SoftwareUpdateOperationStatus.RebootRequired;
            }
        }
        else
        {
            this.Logger().Warning("Failed executing update {Update} ({Package} v{Version})", softwareUpdate.Id,
                softwarePackage.Name, softwarePackage.Version);
            softwareUpdate.Status = SoftwareUpdateOperationStatus.Failed;
            // A failed uninstall leaves the state as Repairing, so a later target of Installed
            // makes GetOperation choose Repair.
            if (op == SoftwareInstallationOp.Uninstall)
            {
                this.Logger().Debug("Failed update {UpdateId} was an uninstall attempt, setting CurrentState to Repairing", softwareUpdate.Id);
                softwareUpdate.CurrentState = SoftwareUpdateState.Repairing;
            }
        }

        await softwareUpdates.UpdateAsync(softwareUpdate, token).ConfigureAwait(false);

        return true;
    }

    /// <summary>
    /// Install runs the post-installation stage. Repair and Update run the post-upgrade stage.
    /// Uninstall runs no post hook.
    /// </summary>
    private async Task HandlePostOpLifecycleEvent(SoftwarePackage softwarePackage, SoftwareInstallationOp op, SoftwarePackage? previousSoftwarePackage)
    {
        LifecycleStage? stage = op switch
        {
            SoftwareInstallationOp.Install => LifecycleStage.PostInstallation,
            SoftwareInstallationOp.Repair or SoftwareInstallationOp.Update => LifecycleStage.PostUpgrade,
            _ => null
        };
        if (stage != null)
        {
            await lifecycleRunner.Run(softwarePackage, stage.Value, previousSoftwarePackage).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Uninstall runs the pre-uninstallation stage. Repair and Update run the pre-upgrade stage.
    /// Install runs no pre hook.
    /// </summary>
    private async Task HandlePreOpLifecycleEvent(SoftwarePackage softwarePackage, SoftwareInstallationOp op, SoftwarePackage? previousSoftwarePackage)
    {
        LifecycleStage? stage = op switch
        {
            SoftwareInstallationOp.Uninstall => LifecycleStage.PreUninstallation,
            SoftwareInstallationOp.Repair or SoftwareInstallationOp.Update => LifecycleStage.PreUpgrade,
            _ => null
        };
        if (stage != null)
        {
            await lifecycleRunner.Run(softwarePackage, stage.Value, previousSoftwarePackage).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Lists the earlier packages of the same product and takes the first update that the
    /// InstalledPackageFromList specification finds for them. It pairs that update with its package
    /// from the same list by ID, and returns a pair of nulls when no update matches.
    /// </summary>
    private async Task<(SoftwareUpdate? SoftwareUpdate, SoftwarePackage? SoftwarePackage)> FindThePreviousSoftwareUpdatesOfPackage(SoftwarePackage softwarePackage)
    {
        var previousSoftwarePackages = await softwarePackages.ListAsync(new PreviousSoftwarePackagesOfTheSameProduct(softwarePackage)).ConfigureAwait(false);
        var previousSoftwareUpdate = await softwareUpdates.FirstOrDefaultAsync(SoftwareUpdateSpecification.InstalledPackageFromList(previousSoftwarePackages)).ConfigureAwait(false);
        if (previousSoftwareUpdate != null)
        {
            return (previousSoftwareUpdate, previousSoftwarePackages.First(p => p.Id == previousSoftwareUpdate.SoftwarePackageId));
        }

        return (null, null);
    }

    /// <summary>
    /// Picks the executor for the package type; when none exists the result is Failure. Every
    /// exception becomes Failure. Only InstallationFailedException adds its reason codes to the
    /// shared field, and other exceptions leave the field unchanged.
    /// </summary>
    private async Task<InstallExecutionResult> Execute(SoftwareInstallationOp op, IDictionary<string, string?> arguments,
        SoftwarePackage softwarePackage)
    {
        var installationService = softwareInstallationExecutorFactory.GetExecutor(softwarePackage.Type);

        if (installationService == null)
        {
            this.Logger().Warning("Cannot find an installation service for type {Type}", softwarePackage.Type);
            return InstallExecutionResult.Failure;
        }

        this.Logger().Information("Executing {Op} operation on package {PackageName}", op, softwarePackage.Name);

        InstallExecutionResult result;
        try
        {
            switch (op)
            {
                case SoftwareInstallationOp.Install:
                    result = await installationService.Install(softwarePackage, arguments).ConfigureAwait(false);
                    break;
                case SoftwareInstallationOp.Repair:
                    result = await installationService.Repair(softwarePackage, arguments).ConfigureAwait(false);
                    break;
                case SoftwareInstallationOp.Uninstall:
                    result = await installationService.Uninstall(softwarePackage, arguments).ConfigureAwait(false);
                    break;
                case SoftwareInstallationOp.Update:
                    result = await installationService.Update(softwarePackage, arguments).ConfigureAwait(false);
                    break;
                default:
                    this.Logger().Warning("Unknown operation: {Op}", op);
                    return InstallExecutionResult.Failure;
            }
        }
        catch (InstallationFailedException e)
        {
            this.Logger().Error(e,
                "Failed executing {Op} operation on package {PackageName}. Failed with ErrorCode {ErrorCode}",
                op, softwarePackage.Name, e.FailureReasonCodes);
            installationFailureReasonCodes |= e.FailureReasonCodes;
            return InstallExecutionResult.Failure;
        }
        catch (Exception e)
        {
            this.Logger().Error(e, "Failed executing {Op} operation on package {PackageName}", op,
                softwarePackage.Name);
            return InstallExecutionResult.Failure;
        }

        this.Logger().Information("Finished executing {Op} operation on package {PackageName}", op,
            softwarePackage.Name);
        return result;
    }

    #region Nested classes

    /// <summary>
    /// Shared query objects for loading updates by status, each ordered by LastTargetModified so
    /// the oldest target change comes first. The constructor is private, so only the three static
    /// instances below exist.
    /// </summary>
    private sealed class UpdatesWithStatusSpec : Specification<SoftwareUpdate>
    {
        private UpdatesWithStatusSpec(SoftwareUpdateOperationStatus status, bool needDownload = false)
        {
            Query.Where(su => su.Status == status);
            if (needDownload)
            {
                // Needs a download when the update has not reached Downloaded yet but its target
                // lies at or beyond Downloaded.
                Query.Where(su => su.CurrentState < SoftwareUpdateState.Downloaded &&
                                  su.TargetState >= SoftwareUpdateState.Downloaded);
            }

            Query.OrderBy(su => su.LastTargetModified);
        }

        /// <summary>
        /// Used for installation, for canceling siblings and for finding remaining pending updates.
        /// </summary>
        public static readonly UpdatesWithStatusSpec Pending = new(SoftwareUpdateOperationStatus.Pending);

        /// <summary>
        /// Used by DownloadSoftwareUpdates and as the gate in ApplySoftwareUpdates.
        /// </summary>
        public static readonly UpdatesWithStatusSpec PendingButNeedDownloading =
            new(SoftwareUpdateOperationStatus.Pending, true);

        /// <summary>
        /// Used by ProcessInProgressUpdates to find updates waiting to be finished.
        /// </summary>
        public static readonly UpdatesWithStatusSpec InProgress = new(SoftwareUpdateOperationStatus.InProgress);
    }

    #endregion
}
