using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using InstallationManager.Models;

namespace IxvaTro.InstallationManager.Interfaces
{
    public interface ICustomBundleGeneratorService
    {
        /// <summary>
        /// Cancellation is opt-in, since the token defaults to none; results share
        /// IPelravelRunnerService's type.
        /// </summary>
        Task<List<InstallationResult>> GenerateCustomBundle(IList<ProductToExecute> productsToExecute, CancellationToken cancellationToken = default);
    }
}
