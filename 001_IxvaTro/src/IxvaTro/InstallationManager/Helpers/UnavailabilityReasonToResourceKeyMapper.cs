using IxvaTro.InstallationManager.Localization;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.InstallationManager.Helpers;

/// <summary>
/// Maps ProductInstallerUnavailabilityReason to appropriate resource keys.
/// </summary>
public static class UnavailabilityReasonToResourceKeyMapper
{
	/// <summary> Maps reason to resource key. </summary>
	/// <returns>Resource key or an empty string if no reason available.</returns>
	public static string MapUnavailabilityReason(ProductInstallerUnavailabilityReason reason)
	{
		// Reasons not listed here, including values added to the enum later, yield an empty
		// string. Callers must treat that as "no text to show".
		return reason switch
		{
			ProductInstallerUnavailabilityReason.GPUWrongCudaLevel => Resources.GPUWrongCudaLevel,
			ProductInstallerUnavailabilityReason.NotEnoughDiskSpace => Resources.NotEnoughDiskSpace,
			ProductInstallerUnavailabilityReason.OSNotSupported => Resources.OSNotSupported,
			ProductInstallerUnavailabilityReason.MissingDependency => Resources.MissingDependency,
			ProductInstallerUnavailabilityReason.IncorrectPackageType => Resources.IncorrectPackageType,
			ProductInstallerUnavailabilityReason.PackageNotInCache => Resources.PackageNotInCache,
			ProductInstallerUnavailabilityReason.PackageWasNull => Resources.PackageWasNull,
			_ => string.Empty
		};
	}
}
