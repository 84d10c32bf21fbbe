using InstallationManager.Models;
using IxvaTro.Common.Logging;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using SoftwareUpdate = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate;

namespace InstallationManager.Services;

public sealed partial class PelravelRunnerService
{
    /// <summary>
    /// How long one wait for a repository change lasts before the updates are read again anyway.
    /// </summary>
    private static readonly TimeSpan TrackResultsPollInterval = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Follows each watched update until the local update service has finished it: the product
    /// shows as Executing while the service downloads it, Installing once the service runs its
    /// installer, then Installed (or Failed), and its result takes the mapped status. Wakes on
    /// every SoftwareUpdate change and at least every few seconds; a cancelled run throws
    /// OperationCanceledException, which ApplyProductsAsync turns into Skipped results.
    /// </summary>
    private async Task TrackResultsAsync(List<InstallationResult> installationsToWatch)
    {
        var token = _cancellationTokenSource.Token;
        using var _ = await _trackResultsLock.AcquireAsync(token).ConfigureAwait(false);

        var pending = installationsToWatch.ToList();
        pending.ForEach(r => r.Request.ActionStage = ProductToExecute.Stage.Executing);

        while (pending.Count > 0)
        {
            token.ThrowIfCancellationRequested();

            using (var unitOfWork = _unitOfWorkProvider.BeginUnitOfWork())
            {
                var softwareUpdates = unitOfWork.GetRepository<SoftwareUpdate>();
                foreach (var result in pending.ToList())
                {
                    var update = await softwareUpdates.GetByIdAsync(result.Update.Id).ConfigureAwait(false);
                    if (update is not null && !IsFinished(update))
                    {
                        if (update.Status == SoftwareUpdateOperationStatus.InProgress)
                        {
                            result.Request.ActionStage = ProductToExecute.Stage.Installing;
                        }

                        continue;
                    }

                    result.Update = update ?? result.Update;
                    result.ExecutionStatus = MapStatus(update?.Status);
                    result.FailureReasonCodes = update?.FailureReasonCodes ?? default;
                    result.IsRebootRequired = update?.Status == SoftwareUpdateOperationStatus.RebootRequired;
                    if (result.IsRebootRequired)
                    {
                        _applicationState.RestartRequired = true;
                    }

                    result.Request.ActionStage = result.ExecutionStatus == InstallationResult.Status.Failed
                        ? ProductToExecute.Stage.Failed
                        : ProductToExecute.Stage.Installed;
                    pending.Remove(result);

                    VmsLogger.Logger(this).Information("{Name} finished with {Status} ({UpdateStatus})",
                        result.Product.ProductName, result.ExecutionStatus, update?.Status);
                }
            }

            if (pending.Count > 0)
            {
                await _trackResultsSemaphore.WaitAsync(TrackResultsPollInterval, token).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// An update is finished once it failed, was cancelled or waits for a reboot, or once it is
    /// done with its current state at the target state.
    /// </summary>
    private static bool IsFinished(SoftwareUpdate update) =>
        update.Status is SoftwareUpdateOperationStatus.Failed
            or SoftwareUpdateOperationStatus.Canceled
            or SoftwareUpdateOperationStatus.RebootRequired
        || (update.Status is SoftwareUpdateOperationStatus.Done && update.CurrentState == update.TargetState);
}
