using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Will track any violations that exist on a per package basis
/// </summary>
public interface IDependencyViolationService
{
    /// <summary>
    /// Add a violation for a package, this will override any existing violations for this package
    /// </summary>
    /// <param name="packageId"></param>
    /// <param name="violationMessageType">Type of violation</param>
    /// <param name="violationParameters">Parameters for violation message format</param>
    public void AddViolationByPackage(string packageId,
                                      ProductInstallerUnavailabilityReason violationMessageType,
                                      params string[] violationParameters);

    /// <summary>
    /// Get all violations for a package. If no violations exist for this package it returns an empty <see cref="ISet{Violation}"/>
    /// </summary>
    /// <param name="packageId">Package to retrieve violations for</param>
    ISet<Violation> GetViolationsByPackage(string packageId);
}
