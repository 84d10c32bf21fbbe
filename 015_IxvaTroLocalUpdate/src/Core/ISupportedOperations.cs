/*
 * Updates a package's supported operations from the given software update, asynchronously.
 */
using System.Threading.Tasks;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

public interface ISupportedOperations
{
    Task UpdateSupportedOperationsForPackage(SoftwarePackage softwarePackage, SoftwareUpdate softwareUpdate);
}
