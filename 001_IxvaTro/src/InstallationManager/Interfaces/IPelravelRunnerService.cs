/*
 * Contract for applying a list of products to execute and collecting their installation results
 * asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using InstallationManager.Models;

namespace InstallationManager.Interfaces;

public interface IPelravelRunnerService
{
    Task<List<InstallationResult>> ApplyProductsAsync(IList<ProductToExecute> productsToExecute);
    void StopAllActions();
    /// <summary>
    /// Sets a cancellation flag, which is a separate call from StopAllActions.
    /// </summary>
    void SetIsExecutionCancelled(bool isCancelled);
}
