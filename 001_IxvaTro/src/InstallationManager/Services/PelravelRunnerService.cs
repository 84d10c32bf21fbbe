/*
 * Runs install, year-upgrade and uninstall requests for a list of products through the
 * software-updates controller and reports one InstallationResult per handled product.
 * ApplyProductsAsync runs the per-product workflows and, for install flows, adds the root meta
 * package. It then gives results the updates of matching dependency packages, keeps only results
 * whose stored update has the expected target state, and passes those to TrackResultsAsync. Each
 * database step opens its own unit of work, and the flow, rollback flag and meta package come from
 * the shared application state. A semaphore is released when any SoftwareUpdate is modified, and a
 * replaceable cancellation token source backs cancellation.
 */
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using DotNext.Threading;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Models;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.LocalUpdate.Service.Controller;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Polly;
using Zalvivan.V1;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using SoftwarePackage = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage;
using SoftwareUpdateState = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState;
using Policy = Polly.Policy;
using SoftwareUpdate = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate;
using SoftwareUpdateOperationStatus = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus;

namespace InstallationManager.Services;

// Docs: https://github.com/App-vNext/Polly/wiki/Retry
public sealed partial class PelravelRunnerService : IPelravelRunnerService, IDisposable
{
    /// <summary>
    /// Retries only on OptimisticConcurrencyFailedException, up to three more times with no delay,
    /// so one controller call can run four times. Any other exception, or a fourth concurrency
    /// failure, reaches the caller.
    /// </summary>
    private static readonly Polly.Retry.AsyncRetryPolicy ApiActionRetryPolicy = Policy
        .Handle<OptimisticConcurrencyFailedException>()
        .RetryAsync(3);

    private readonly IApplicationState _applicationState;
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> _unitOfWorkProvider;
    /// <summary>
    /// Starts with one permit. The Modified handler below releases only when the count is zero,
    /// which keeps it as a signal of at most one permit that some SoftwareUpdate changed.
    /// </summary>
    private readonly SemaphoreSlim _trackResultsSemaphore = new(1);
    private readonly AsyncLock _trackResultsLock = DotNext.Threading.AsyncLock.Exclusive();
    /// <summary>
    /// Not readonly because SetIsExecutionCancelled(false) swaps in a new source.
    /// </summary>
    private CancellationTokenSource _cancellationTokenSource = new();

    public PelravelRunnerService(IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        IRepositoryChangeNotifier<SoftwareUpdate> updateChangeTracker, IApplicationState applicationState)
    {
        _unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider, nameof(unitOfWorkProvider));
        Guard.Against.Null(updateChangeTracker, nameof(updateChangeTracker));
        // The handler ignores sender and arguments, so a change to any SoftwareUpdate, tracked or
        // not, restores the permit.
        updateChangeTracker.Modified += (_, _) =>
        {
            // potential race condition
            if (_trackResultsSemaphore.CurrentCount == 0)
            {
                _trackResultsSemaphore.Release();
            }
        };
        _applicationState = Guard.Against.Null(applicationState, nameof(applicationState));
    }

    public async Task<List<InstallationResult>> ApplyProductsAsync(IList<ProductToExecute> productsToExecute)
    {
        // Created before the try so both catch blocks have a list. If the workflow step throws
        // before assigning it, the caller gets this empty list.
        var installationResults = new List<InstallationResult>();

        try
        {
            // Being inside the try, an exception from this guard is logged and yields an empty
            // list, not a thrown exception.
            Guard.Against.NullValidated(productsToExecute);
            installationResults = await ExecuteProductWorkflowsAsync(productsToExecute).ConfigureAwait(false);

            // The root meta package runs after the selected products, so its result is always the
            // last entry.
            if (_applicationState.SelectedFlow is InstallerWorkflow.Install or InstallerWorkflow.YearUpgrade)
            {
                var installationResult = await InstallRootMetaPackageAsync().ConfigureAwait(false);
                installationResults.Add(installationResult);
            }

            // Must run before validation so that results still holding a placeholder update get
            // their dependency's update. Otherwise they would be validated against the
            // placeholder.
            await FindUpdatesForDependencies(installationResults).ConfigureAwait(false);
            var installationsToWatch =
                await ValidateExpectedChanges(installationResults).ConfigureAwait(false);
            // Only the validated subset is tracked, but the caller still receives every result,
            // including the ones that failed validation.
            await TrackResultsAsync(installationsToWatch).ConfigureAwait(false);
        }
        catch (OperationCanceledException e)
        {
            VmsLogger.Logger(this).Warning(e, "Installation operation canceled!");
            installationResults.ForEach(r =>
            {
                r.ExecutionStatus = InstallationResult.Status.Skipped;
                r.SubStatus = InstallationResult.StatusType.Cancelled;
            });
        }
        catch (Exception e)
        {
            // Any other failure marks the whole batch failed, even results that had already
            // succeeded.
            VmsLogger.Logger(this).Error(e, "Installation operation failed!");
            installationResults.ForEach(r =>
            {
                r.ExecutionStatus = InstallationResult.Status.Failed;
                r.SubStatus = InstallationResult.StatusType.Unknown;
            });
        }

        return installationResults;
    }

    /// <summary>
    /// Runs the application's meta package through the same pipeline as selected products, so it
    /// takes the same execute, validate and track path.
    /// </summary>
    private async Task<InstallationResult> InstallRootMetaPackageAsync()
    {
        var logger = VmsLogger.Logger(this);

        logger.Information("Installing root meta package.");

        var rootMeta = _applicationState.ProductMetaPackage;

        if (rootMeta == null)
        {
            logger.Warning("No target meta software package!");
            // A missing meta package gives a failed result around an empty request, so the batch
            // still reports the meta step.
            return new InstallationResult(new ProductToExecute())
            {
                ActionType = _applicationState.SelectedFlow,
                ExecutionStatus = InstallationResult.Status.Failed,
            };
        }

        // Product = { ... } is a nested object initializer: it sets properties on the Product
        // instance that ProductToExecute already holds and does not create a new one. IsInstalled
        // is true when any product is installed, which makes the pipeline label the result
        // YearUpgrade.
        var productToExecute = new ProductToExecute
        {
            Product =
            {
                BundledVersion = rootMeta.Version,
                BundledDisplayVersion = rootMeta.DisplayVersion,
                Package = rootMeta,
                ProductName = rootMeta.Name,
                IsInstalled = _applicationState.InstalledProducts.Any()
            }
        };

        // Single throws InvalidOperationException if the pipeline returned no result, for example
        // when the package is not treated as a meta package and the product is not selected.
        // ApplyProductsAsync then catches it and fails the batch.
        return (await ExecuteProductWorkflowsAsync(new List<ProductToExecute> { productToExecute })
                .ConfigureAwait(false))
            .Single();
    }

    private async Task<List<InstallationResult>> ValidateExpectedChanges(
        List<InstallationResult> installationResults)
    {
        using var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork();
        var softwareUpdates = unitOfWork.GetRepository<SoftwareUpdate>();
        var installationsToWatch = new List<InstallationResult>();

        foreach (var installationResult in installationResults)
        {
            var updated = await softwareUpdates.GetByIdAsync(installationResult.Update.Id).ConfigureAwait(false);

            // Checks TargetState, the requested state, not CurrentState. Results that fail here
            // are left out of the watch list but stay in the list returned to the caller; one whose
            // update exists but kept another target was refused (e.g. an uninstall) and fails.
            if (updated is not null && updated.TargetState == ExpectedTargetState(_applicationState.SelectedFlow))
            {
                VmsLogger.Logger(this).Information("Verified expected target state change for package {Name}",
                    installationResult.Product.ProductName);
                installationsToWatch.Add(installationResult);
            }
            else
            {
                VmsLogger.Logger(this).Information("Package {Name} did not reach expected target state for action ({Action}); instead: {Actual}",
                    installationResult.Product.ProductName, _applicationState.SelectedFlow, updated?.TargetState);
                installationResult.Request.ActionStage = ProductToExecute.Stage.Failed;
                // With no stored update, ExecutionStatus keeps whatever value it had; only the
                // request stage is marked failed.
                if (updated is not null)
                {
                    installationResult.ExecutionStatus = InstallationResult.Status.Failed;
                }
            }
        }

        return installationsToWatch;
    }

    /// <summary>
    /// Uninstall expects NotInstalled. Install, YearUpgrade and any other flow expect Installed.
    /// </summary>
    private static SoftwareUpdateState ExpectedTargetState(InstallerWorkflow actionType) =>
        actionType switch
        {
            InstallerWorkflow.Uninstall => SoftwareUpdateState.NotInstalled,
            _ => SoftwareUpdateState.Installed
        };

    /// <summary>
    /// For every dependency id of every result, loads that update and its package. It then assigns
    /// the update to each result whose product UpgradeCode matches the package's, ignoring case.
    /// This links products that were left to be installed as part of a bundle to the dependency
    /// update that carries them.
    /// </summary>
    private async Task FindUpdatesForDependencies(List<InstallationResult> installationResults)
    {
        using var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork();
        var softwareUpdates = unitOfWork.GetRepository<SoftwareUpdate>();
        var softwarePackages = unitOfWork.GetRepository<SoftwarePackage>();
        // The query is lazy, so a result whose Update is replaced before the loop reaches it
        // contributes the new update's dependencies.
        foreach (var id in installationResults
                     .Where(r => r.Update?.Dependencies != null)
                     .SelectMany(r => r.Update!.Dependencies!))
        {
            var update = await softwareUpdates.GetByIdAsync(id).ConfigureAwait(false);
            var package = await softwarePackages.GetByIdAsync(update?.SoftwarePackageId ?? string.Empty)
                .ConfigureAwait(false);
            // When the package is null, the comparison value is null, which Equals never matches,
            // so no result is changed.
            installationResults.Where(r => r.Product.UpgradeCode.Equals(package?.UpgradeCode.ToString(),
                    StringComparison.OrdinalIgnoreCase))
                .ForEach(r => r.Update = update!);
        }
    }

    private async Task<List<InstallationResult>> ExecuteProductWorkflowsAsync(
        IList<ProductToExecute> productsToExecute)
    {
        var installationResults = new List<InstallationResult>();
        var softwareUpdatesToUninstall = new Dictionary<string, SoftwareUpdate>();
        // On rollback the controller first marks dependencies that are no longer needed for
        // removal. They are keyed by package id, and ToDictionary throws if two share a package
        // id.
        if (_applicationState.IsRollingBack)
        {
            using var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork();
            var updatesController = unitOfWork.ServiceProvider
                .GetRequiredService<SoftwareUpdatesController>();
            var updates = await updatesController.MarkUnnecessaryDependenciesForRemoval()
                .ConfigureAwait(false);
            softwareUpdatesToUninstall = updates.ToDictionary(su => su.SoftwarePackageId);
        }

        foreach (var productToExecute in productsToExecute)
        {
            // An installed product under any flow other than Uninstall is labelled YearUpgrade.
            // For example, Install of an installed product gives YearUpgrade, and Uninstall of it
            // stays Uninstall. The label does not change the call made, which uses SelectedFlow.
            bool upgrade =
                productToExecute.Product.IsInstalled &&
                _applicationState.SelectedFlow != InstallerWorkflow.Uninstall;
            var installationResult = new InstallationResult(productToExecute)
            {
                ActionType = upgrade ? InstallerWorkflow.YearUpgrade : _applicationState.SelectedFlow
            };

            // meta packages are not selectable from the UI
            bool isMetaPackage = productToExecute.Product.Package.IsProductMetaPackage();

            // Unselected products that are not meta packages are dropped and get no result at all.
            if (productToExecute.Product.IsSelected || isMetaPackage)
            {
                var bundle = productToExecute.Product.Package;
                if (bundle is not null)
                {
                    // A result is added for each selected bundle, even when nothing is triggered,
                    // so later steps can attach a dependency update to it.
                    installationResult.SoftwarePackageId = bundle.Id;
                    // Trigger regular bundles
                    if (bundle.Category is not null || bundle.IsProductMetaPackage())
                    {
                        VmsLogger.Logger(this).Information(
                            "Starting {SelectedFlow} on bundle {ProductName} - package {Name}",
                            _applicationState.SelectedFlow, productToExecute.Product.ProductName, bundle.Name);
                        // A null from the controller (a refused request) keeps the placeholder
                        // Update and ends the result as failed.
                        if (await ExecuteProductWorkflowAsync(productToExecute).ConfigureAwait(false) is { } workflowUpdate)
                        {
                            installationResult.Update = workflowUpdate;
                        }
                        else
                        {
                            installationResult.ExecutionStatus = InstallationResult.Status.Failed;
                        }
                    }
                    // Do not trigger it directly; will be uninstalled when dependent updates are triggered or removed.
                    else if (softwareUpdatesToUninstall.TryGetValue(bundle.Id, out var update))
                    {
                        VmsLogger.Logger(this).Information("Uninstall on package {Name} queued",
                            productToExecute.Product.ProductName);
                        // Uses the update the controller marked for removal; its uninstall follows
                        // from the dependent updates.
                        installationResult.Update = update;
                    }
                    else
                    {
                        VmsLogger.Logger(this).Information(
                            "{Action} on package {Name} will be part of a bundle if applicable",
                            _applicationState.SelectedFlow, productToExecute.Product.ProductName);
                    }
                    
                    installationResults.Add(installationResult);
                }
            }
        }

        return installationResults;
    }

    /// <summary>
    /// Done and RebootRequired count as success, Failed as failed, and Canceled as skipped. Null
    /// and any other value fall through to Failed.
    /// </summary>
    private static InstallationResult.Status MapStatus(SoftwareUpdateOperationStatus? status)
    {
        if (status != null)
        {
            // Casting the nullable unwraps the value that was checked above.
            switch ((SoftwareUpdateOperationStatus)status)
            {
                case SoftwareUpdateOperationStatus.Done:
                case SoftwareUpdateOperationStatus.RebootRequired:
                    return InstallationResult.Status.Successfully;
                case SoftwareUpdateOperationStatus.Failed:
                    return InstallationResult.Status.Failed;
                case SoftwareUpdateOperationStatus.Canceled:
                    return InstallationResult.Status.Skipped;
            }
        }

        return InstallationResult.Status.Failed;
    }

    private async Task<SoftwareUpdate?> ExecuteProductWorkflowAsync(ProductToExecute productToExecute)
    {
        // Keeps only options that apply to this product and flow. A duplicate Key makes
        // ToDictionary throw ArgumentException.
        Dictionary<string, string> args = productToExecute.Product.Options
            .Where(opt => opt.IsApplicableFor(productToExecute.Product, _applicationState.SelectedFlow))
            .ToDictionary(opt => opt.Key, opt => opt.Value);

        var package = productToExecute.Product.Package ??
                      throw new ArgumentException("No software package found for " +
                                                  productToExecute.Product.ProductName);
        // Install and YearUpgrade both add an update. Any other flow besides Uninstall throws.
        return await (_applicationState.SelectedFlow switch
            {
                InstallerWorkflow.Install or InstallerWorkflow.YearUpgrade =>
                    AddSoftwareUpdate(package, args),
                InstallerWorkflow.Uninstall => UninstallUpdate(package, args),
                _ => throw new ArgumentException($"Unsupported action {_applicationState.SelectedFlow}")
            }).ConfigureAwait(false);
    }

    private async Task<SoftwareUpdate?> AddSoftwareUpdate(
        SoftwarePackage softwarePackage,
        Dictionary<string, string> args)
    {
        using var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork();
        var updatesController = unitOfWork.ServiceProvider.GetRequiredService<SoftwareUpdatesController>();
        var newUpdate = new NewSoftwareUpdate
        {
            SoftwarePackageId = softwarePackage.Id,
            Arguments = new StringMap(args)
        };
        // The meta package is handed to the controller before the add request, and only when one
        // is set.
        if (_applicationState.ProductMetaPackage is not null)
        {
            updatesController.SetProductMetaPackage(_applicationState.ProductMetaPackage);
        }

        // The second argument is passed as Guid.Empty as it stands.
        var actionResult = await ApiActionRetryPolicy.ExecuteAsync(() =>
                updatesController.AddSoftwareUpdate(newUpdate, Guid.Empty))
            .ConfigureAwait(false);
        var updates = unitOfWork.GetRepository<SoftwareUpdate>();
        // Created means a new update. The entity is reloaded from the repository in this unit of
        // work, so the caller gets the stored SoftwareUpdate, not the API model.
        if (actionResult is CreatedODataResult<Zalvivan.V1.SoftwareUpdate> { Entity: not null } createdODataResult)
        {
            VmsLogger.Logger(this).Information("Install for {Bundle} successful!", softwarePackage.Name);
            return await updates.GetByIdAsync(createdODataResult.Entity.Id).ConfigureAwait(false);
        }

        // Ok with an update body is treated as success too and reloaded the same way.
        if (actionResult is OkObjectResult { Value: Zalvivan.V1.SoftwareUpdate upd })
        {
            VmsLogger.Logger(this).Information("{Bundle} is OK!", softwarePackage.Name);
            return await updates.GetByIdAsync(upd.Id).ConfigureAwait(false);
        }

        // Any other result logs its status code, or null if the result has none. Returning null
        // makes the caller mark the result failed.
        VmsLogger.Logger(this).Warning("Install for {Bundle} rejected! {Status}",
            softwarePackage.Name,
            (actionResult as IStatusCodeActionResult)?.StatusCode);

        return null;
    }

    private async Task<SoftwareUpdate?> UninstallUpdate(
        SoftwarePackage bundle,
        Dictionary<string, string> args)
    {
        using var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork();
        var softwareUpdates = unitOfWork.GetRepository<SoftwareUpdate>();
        var softwarePackages = unitOfWork.GetRepository<SoftwarePackage>();
        var updatesController = unitOfWork.ServiceProvider
            .GetRequiredService<SoftwareUpdatesController>();

        // Starts from the update of this exact package.
        var update = await softwareUpdates.FirstOrDefaultAsync(
                SoftwareUpdateSpecification.WithSoftwarePackageId(bundle.Id))
            .ConfigureAwait(false);

        // See if a nother version of the same product is installed
        if (update is not { CurrentState: SoftwareUpdateState.Installed } && !_applicationState.IsRollingBack)
        {
            VmsLogger.Logger(this).Information(
                "Latest version of bundle {Bundle} is NOT installed, checking previous versions", bundle.Name);
            var previousVersions = await softwarePackages.ListAsync(new PreviousSoftwarePackagesOfTheSameProduct(bundle))
                .ConfigureAwait(false);

            // Find newest version installed
            update = await softwareUpdates
                .FirstOrDefaultAsync(SoftwareUpdateSpecification.InstalledPackageFromList(previousVersions))
                .ConfigureAwait(false);
        }

        if (update is not null)
        {
            var pkgArgs = new PackageArguments { Arguments = new StringMap(args) };
            // The response is only logged. The update is returned even if the controller refused,
            // and ValidateExpectedChanges later catches that through its target state.
            var response = await ApiActionRetryPolicy.ExecuteAsync(() =>
                    updatesController.UninstallSoftwareUpdate(pkgArgs, update.Id))
                .ConfigureAwait(false);
            VmsLogger.Logger(this).Information("Uninstall for {Bundle} status {Status}", bundle.Name,
                (response as IStatusCodeActionResult)?.StatusCode);
            return update;
        }

        // Returning null makes the caller mark the result failed.
        VmsLogger.Logger(this).Warning("Did not find an existing update for {Bundle}", bundle.Id);

        return null;
    }

    public void StopAllActions()
    {
        // Only cancels the current source. It must be reset with SetIsExecutionCancelled(false)
        // before a fresh, uncancelled token exists.
        SetIsExecutionCancelled(true);
        VmsLogger.Logger(this).Information("Existing actions have been cancelled.");
    }

    public void SetIsExecutionCancelled(bool isCancelled)
    {
        if (isCancelled)
        {
            _cancellationTokenSource.Cancel();
        }
        else
        {
            // Resetting disposes the old source and swaps in a new one, whether or not it was
            // cancelled.
            _cancellationTokenSource.Dispose();
            _cancellationTokenSource = new CancellationTokenSource();
        }
    }

    /// <summary>
    /// Disposes the current token source and the semaphore.
    /// </summary>
    public void Dispose()
    {
        _cancellationTokenSource.Dispose();
        _trackResultsSemaphore.Dispose();
    }
}
