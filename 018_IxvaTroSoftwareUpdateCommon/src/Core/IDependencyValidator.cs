using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;


/// <summary>
/// Base interface for validating a software package
/// </summary>
public interface IDependencyValidator
{

    /// <summary>
    /// The <see cref="IDependencyViolationService"/> capturing the violations from
    /// <see cref="ValidateDependenciesForPackage"/>
    /// </summary>
    IDependencyViolationService DependencyViolations { get; }

    /// <summary>
    /// Validate that the the current system meets all of the dependencies for a given
    /// <see cref="SoftwarePackage"/>
    /// </summary>
    /// <param name="softwarePackage">The <see cref="SoftwarePackage"/> to check</param>
    /// <param name="checkDiskSpace">
    /// If the non-temp based disk space should also be checked. Normally the temp space is checked
    /// for a <see cref="SoftwarePackageType"/> of Meta area </param>
    /// <remarks>Any dependency violations should be captured using <see cref="DependencyViolations"/>.AddViolationByPackage</remarks>
    Task<bool> ValidateDependenciesForPackage(SoftwarePackage softwarePackage, bool checkDiskSpace = true);
}
