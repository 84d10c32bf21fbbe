/*
 * Declares an asynchronous integrity check over a set of software packages.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public interface ICustomBundleValidator
{
    Task<bool> CheckProductIntegrity(IEnumerable<SoftwarePackage> softwarePackages, CancellationToken cancellationToken = default);
}
