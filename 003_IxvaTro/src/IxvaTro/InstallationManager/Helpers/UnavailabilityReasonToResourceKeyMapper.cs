/*
 * Translates a reason why a product installer is unavailable into the localized message shown to
 * the user, with one resource for each listed reason.
 */
using IxvaTro.InstallationManager.Localization;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.InstallationManager.Helpers;
/// <summary>
/// Any reason not listed in the switch maps to an empty string instead of throwing, so the user
/// sees no message for it.
/// </summary>
public static class UnavailabilityReasonToResourceKeyMapper
{
    /// <summary>
    /// Maps installer unavailability reasons to localized texts to be presented to user
    /// </summary>
    public static string MapUnavailabilityReason(ProductInstallerUnavailabilityReason reason) =>
        reason switch
        {
            ProductInstallerUnavailabilityReason.CudaLevelNotSupported => Resources.GPUWrongCudaLevel,
            ProductInstallerUnavailabilityReason.NotEnoughFreeSpace => Resources.NotEnoughDiskSpace,
            ProductInstallerUnavailabilityReason.OsVersionNotSupported => Resources.OSNotSupported,
            ProductInstallerUnavailabilityReason.MissingDependency => Resources.MissingDependency,
            ProductInstallerUnavailabilityReason.IncorrectPackageType => Resources.IncorrectPackageType,
            ProductInstallerUnavailabilityReason.PackageNotInCache => Resources.PackageNotInCache,
            ProductInstallerUnavailabilityReason.PackageWasNull => Resources.PackageWasNull,
            _ => string.Empty,
        };
}
