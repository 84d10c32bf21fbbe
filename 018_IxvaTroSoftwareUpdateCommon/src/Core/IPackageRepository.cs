/*
 * Declares bulk repository operations: deleting packages whose ids are not kept, and upserting
 * packages.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public interface IPackageRepository
{
    Task<IEnumerable<SoftwarePackage>> DeleteAllOtherPackages(IEnumerable<string> idsToKeep);
    Task<IEnumerable<SoftwarePackage>> UpsertPackages(IEnumerable<SoftwarePackage> softwarePackages);
}
