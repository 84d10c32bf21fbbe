using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using System.Runtime.CompilerServices;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Validates a <see cref="SoftwarePackage"/> against a set of system requirements
/// </summary>
public interface ISystemRequirementsChecker
{
    /// <summary>
    /// Validate that the the current system meets all of the requirements for a given <see cref="SoftwarePackage"/>
    /// </summary>
    /// <param name="softwarePackage">The <see cref="SoftwarePackage"/> to check</param>
    /// <param name="checkDiskSpace">
    /// If the <see cref="SoftwarePackage.RequiredDiskSpace"/> should also be checked. Normally the temp space is checked
    /// for a <see cref="SoftwarePackage.Type"/> of Meta area </param>
    /// <remarks>Any dependency violations should be captured using <see cref="DependencyViolations"/>.AddViolationByPackage</remarks>
    bool DoesSystemMeetRequirements(SoftwarePackage softwarePackage, bool checkDiskSpace = true);

    /// <summary>
    /// The <see cref="IDependencyViolationService"/> capturing the violations from
    /// <see cref="DoesSystemMeetRequirements"/>
    /// </summary>
    IDependencyViolationService DependencyViolations { get; }
}
