/*
 * Contract that asynchronously reports why a software package's installer is unavailable, as a
 * ProductInstallerUnavailabilityReason value.
 */
using System.Threading.Tasks;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace InstallationManager.Interfaces;

public interface ICheckProductInstallerAvailableService
{
    Task<ProductInstallerUnavailabilityReason> GetPackageInstallerAvailabilityStatusAsync(SoftwarePackage package);
}
