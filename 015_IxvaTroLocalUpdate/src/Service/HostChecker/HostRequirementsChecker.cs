/*
 * Decides whether the host can take a software package by running four checks in a fixed order:
 * CUDA compute capability, free space on the installation disk, platform, then minimum OS version.
 * The injected OS, GPU and disk information services supply the host facts, and the package's
 * HostRequirement supplies the limits. The first failing check logs, records a reason against the
 * package id in the shared violation service and returns false. Later checks then do not run, so a
 * failing call records at most one reason.
 */
using Ardalis.GuardClauses;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.HostChecker;

[Component(typeof(ISystemRequirementsChecker), ComponentLifetime.Transient)]
public class HostRequirementsChecker : ISystemRequirementsChecker
{
    private readonly IOSInformation osInformation;
    private readonly IGpuInformation gpuInformation;
    private readonly IDiskInformation diskInformation;
    private readonly IDependencyViolationService dependencyViolations;

    private string? Platform => osInformation.Platform;

    public HostRequirementsChecker(IOSInformation osInformation, IGpuInformation gpuInformation, IDiskInformation diskInformation, IDependencyViolationService dependencyViolations)
    {
        this.osInformation = Guard.Against.Null(osInformation, nameof(osInformation));
        this.gpuInformation = Guard.Against.Null(gpuInformation, nameof(gpuInformation));
        this.diskInformation = Guard.Against.Null(diskInformation, nameof(diskInformation));
        this.dependencyViolations = Guard.Against.Null(dependencyViolations, nameof(dependencyViolations));
    }

    /// <inheritdoc/>
    public IDependencyViolationService DependencyViolations => dependencyViolations;

    /// <inheritdoc/>
    public bool DoesSystemMeetRequirements(SoftwarePackage softwarePackage, bool checkDiskSpace = true)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        // A null HostRequirement or a null list makes the Count test false, so the GPU check is
        // skipped. Otherwise the detected capability's string form must appear in the list
        // exactly. Example: a list holding only "8.6" and a capability whose string is "7.5" fails
        // here.
        var requiredGpuTypes = softwarePackage.HostRequirement?.CudaComputeCapabilities;
        if (requiredGpuTypes?.Count > 0 && !requiredGpuTypes.Contains(gpuInformation.CudaComputeCapability.ToString()))
        {
            this.Logger().Information(
                "System does not have a GPU with required CUDA CC level " +
                "(detected {SystemGpuType} vs. supported {RequiredGpuTypes}) " +
                "for package {PackageName} v{PackageVersion}",
                gpuInformation.CudaComputeCapability,
                requiredGpuTypes,
                softwarePackage.Name,
                softwarePackage.Version);

            dependencyViolations.AddViolationByPackage(
                softwarePackage.Id,
                ProductInstallerUnavailabilityReason.GPUWrongCudaLevel,
                requiredGpuTypes.ToArray());

            return false;
        }

        // A missing disk requirement becomes zero bytes, which any non-negative free space meets.
        var minimumDiskSpace = softwarePackage.HostRequirement?.DiskFree ?? 0;
        // When the installation disk could not be determined, InstallationDiskFree is null and the
        // check is skipped rather than failed. Example: 100 bytes free against 200 required
        // records NotEnoughDiskSpace with "200" as its detail.
        if (checkDiskSpace && diskInformation.InstallationDiskFree is { } freeSpace && freeSpace < minimumDiskSpace)
        {
            this.Logger().Information(
                "System does not have sufficient disk space on " +
                "disk {DiskName} ({InstallationDiskFree} < {RequiredDiskFree}) " +
                "for package {PackageName} v{PackageVersion}",
                diskInformation.InstallationDiskName,
                diskInformation.InstallationDiskFree,
                minimumDiskSpace,
                softwarePackage.Name,
                softwarePackage.Version);

            dependencyViolations.AddViolationByPackage(
                softwarePackage.Id,
                ProductInstallerUnavailabilityReason.NotEnoughDiskSpace,
                minimumDiskSpace.ToString(System.Globalization.CultureInfo.CurrentCulture));

            return false;
        }

        if (!softwarePackage.IsSupportedOnPlatform(Platform))
        {
            var requiredPlatform = softwarePackage.HostRequirement?.PlatformRequirement;
            this.Logger().Information(
                "System platform is incorrect (current:{Platform} != required:{RequiredPlatform}) " +
                "for package {PackageName} v{PackageVersion}",
                Platform,
                requiredPlatform,
                softwarePackage.Name,
                softwarePackage.Version);

            dependencyViolations.AddViolationByPackage(
                softwarePackage.Id,
                ProductInstallerUnavailabilityReason.PlatformNotSupported);

            return false;
        }

        // A package with no OS requirements passes once the earlier checks have succeeded.
        if (softwarePackage.HostRequirement?.OsRequirements is null || softwarePackage.HostRequirement.OsRequirements.Count == 0)
        {
            return true;
        }

        var osType = osInformation.OSType;
        // Only the first requirement whose OsType matches the host's OS type is used.
        var requirement = softwarePackage.HostRequirement.OsRequirements.Find(p => p.OsType == osType);

        if (requirement is not null)
        {
            // A matching entry decides by version alone, and this path neither logs nor records a
            // violation.
            return osInformation.Version >= requirement.MinVersion;
        }

        // Reached when the package lists OS requirements but none of them is for this OS type.
        this.Logger().Information("{Name} is not supported on this {Platform}. Supported platforms are: {SupportedPlatforms}", softwarePackage.GetFriendlyName(), osType, softwarePackage.HostRequirement.OsRequirements);

        dependencyViolations.AddViolationByPackage(
            softwarePackage.Id,
            ProductInstallerUnavailabilityReason.OSNotSupported);

        return false;
    }
}
