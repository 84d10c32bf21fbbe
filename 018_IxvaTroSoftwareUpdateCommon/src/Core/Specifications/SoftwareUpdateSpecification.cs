/*
 * Builds Ardalis specifications that select SoftwareUpdate records by their current state, target
 * state, operation status and package id. Each factory method creates a new specification and adds
 * a filter to its Query; some also add an ordering and Take(1) so only one record comes back.
 * InstalledPackageFromList calls InstalledPackagesFromList and then adds ordering and Take(1) to
 * the same specification.
 */
using Ardalis.Specification;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core.Specifications;

public class SoftwareUpdateSpecification : Specification<SoftwareUpdate>, ISingleResultSpecification<SoftwareUpdate>
{
    public static SoftwareUpdateSpecification WithSoftwarePackageId(string softwarePackageId)
    {
        var specification = new SoftwareUpdateSpecification();
        // For a given package id, the record with the latest LastTargetModified is returned, so
        // older update attempts for the same package are ignored.
        specification.Query
            .Where(su => su.SoftwarePackageId == softwarePackageId)
            .OrderByDescending(su => su.LastTargetModified)
            .Take(1);
        return specification;
    }

    public static SoftwareUpdateSpecification InstalledPackageFromList(IEnumerable<SoftwarePackage>
        packagesWithSameUpgradeCode)
    {
        // Reuses the installed-or-installing filter, then keeps only the most recently targeted record.
        SoftwareUpdateSpecification specification = InstalledPackagesFromList(packagesWithSameUpgradeCode);
        specification.Query
            .OrderByDescending(su => su.LastTargetModified)
            .Take(1);
        return specification;
    }

    public static SoftwareUpdateSpecification InstalledPackagesFromList(IEnumerable<SoftwarePackage>
        packages)
    {
        // Collecting the ids into a list reads the input only once and gives the filter a fixed
        // set to check against; an empty input matches nothing.
        var packageIds = packages.Select(p => p.Id).ToList();

        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        // No ordering or limit is added here, so callers get every matching record, and
        // InstalledPackageFromList can add its own ordering on top.
        specification.Query
            .Where(
                su => su.TargetState == SoftwareUpdateState.Installed &&
                      !InstallConstants.UnsuccessfulStatuses.Contains(su.Status) &&
                      packageIds.Contains(su.SoftwarePackageId));

        return specification;
    }
    
    public static SoftwareUpdateSpecification CurrentlyInstalledPackageFromList(
        IEnumerable<SoftwarePackage> packages)
    {
        var packageIds = packages.Select(p => p.Id).ToList();
        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        // CurrentState is ordered by its enum value, so which of Installed or Upgraded wins
        // depends on how those values are declared; ties go to the most recently targeted record.
        specification.Query
            .Where(
                su => (su.CurrentState == SoftwareUpdateState.Installed ||
                      su.CurrentState == SoftwareUpdateState.Upgraded) &&
                      su.Status == SoftwareUpdateOperationStatus.Done &&
                      packageIds.Contains(su.SoftwarePackageId))
            .OrderBy(su => su.CurrentState).ThenByDescending(su => su.LastTargetModified)
            .Take(1);
        
        return specification;
    }

    public static SoftwareUpdateSpecification CurrentAndPendingInstalledSoftware()
    {
        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        // A record counts if it is already installed, whatever its status, or if it is targeted
        // for install and its status is not unsuccessful.
        specification.Query.Where(
            su => su.CurrentState == SoftwareUpdateState.Installed
                  || (su.TargetState == SoftwareUpdateState.Installed
                      && !InstallConstants.UnsuccessfulStatuses.Contains(su.Status)));

        return specification;
    }

    public static SoftwareUpdateSpecification CurrentInstalledOrPendingOrFailedSoftware()
    {
        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        // Only Canceled is excluded here, so pending installs that failed are still returned,
        // unlike CurrentAndPendingInstalledSoftware.
        specification.Query.Where(
            su => su.CurrentState == SoftwareUpdateState.Installed
                  || (su.TargetState == SoftwareUpdateState.Installed
                      && su.Status != SoftwareUpdateOperationStatus.Canceled));

        return specification;
    }

    public static SoftwareUpdateSpecification CurrentInstalledSoftware()
    {
        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        specification.Query.Where(su =>
            su.CurrentState == SoftwareUpdateState.Installed);

        return specification;
    }
    
    
    public static SoftwareUpdateSpecification RebootPending()
    {
        SoftwareUpdateSpecification specification = new SoftwareUpdateSpecification();
        // Matches on status alone, so records in any current or target state are included.
        specification.Query.Where(su => su.Status == SoftwareUpdateOperationStatus.RebootRequired);
       
        return specification;
    }
    
}
