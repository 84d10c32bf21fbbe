/*
 * At startup on an EdgeOs host, asks the appliance for its firmware version and platform id. It
 * retries every five seconds until the appliance answers or startup is cancelled, then publishes
 * the platform name for LinuxOSInformation. The running firmware is turned into a package record,
 * and if a record with that id already exists, nothing else happens. Otherwise the firmware
 * package and a product meta package wrapping it are stored, each with an update marked Installed
 * and Done. Earlier installed packages sharing either upgrade code are then moved to Upgraded, so
 * that only the running firmware counts as installed.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.SoftwareUpdateCommon.Business.Verify.Firmware;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using Polly;
using System;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Constants;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Util;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Linux;

[ComponentAttribute(null, ComponentLifetime.Scoped, os: "Linux")]
[SupportedOSPlatform("Linux")]
public class EdgeOsCheckVersionOnStartup : IApplicationInitializer
{
    private readonly IAsyncRepository<SoftwarePackage> _packageRepo;
    private readonly IAsyncRepository<SoftwareUpdate> _updateRepo;
    private readonly IEdgeApiClient _client;
    /// <summary>
    /// Retries any exception with a fixed five-second pause and logs each failure; there is no
    /// retry limit, so only a result or cancellation of the token given to ExecuteAsync ends it.
    /// </summary>
    private readonly AsyncPolicy _retry = Polly.Policy
        .Handle<Exception>()
        .WaitAndRetryForeverAsync(
            _ => TimeSpan.FromSeconds(5),
            (ex, _) =>
            {
                typeof(EdgeOsCheckVersionOnStartup)
                    .Logger()
                    .Warning(
                        ex,
                        "Failed to fetch version, retrying every 5 seconds...");
            }
        );

    public EdgeOsCheckVersionOnStartup(
        IAsyncRepository<SoftwarePackage> packageRepo, 
        IAsyncRepository<SoftwareUpdate> updateRepo, 
        IEdgeApiClient client )
    {
        _packageRepo = packageRepo;
        _updateRepo = updateRepo;
        _client = client;
    }

    public async Task Init(CancellationToken cancellationToken)
    {
        if (!_client.IsEdgeOs)
        {
            return;
        }

        var (versionInfo, platformId) = await _retry.ExecuteAsync(ct => _client.GetVersionInfo(ct), cancellationToken).ConfigureAwait(false);
        // The raw platform id from the appliance is mapped first; the mapped value must be one of
        // the ids handled in LookupUpgradeCode, or building the package throws.
        var platform = FirmwareVerifier.PlatformLookup(platformId);

        var firmwarePackage = BuildPackageForCurrentFirmwareVersion(versionInfo, platform);
        // Set before the early exit below, so the platform name is published on every EdgeOs
        // startup, not only the first.
        LinuxOSInformation.DiscoveredPlatform = firmwarePackage.Name;
        
        // early exit
        this.Logger().Information("Discovered platform version {Platform}", LinuxOSInformation.DiscoveredPlatform);
        // The package id is built from the version and the upgrade code, so finding it means this
        // firmware version on this platform was already recorded on an earlier start.
        if (await _packageRepo.GetByIdAsync(firmwarePackage.Id, cancellationToken).ConfigureAwait(false) is not null)
        {
            return;
        }

        // otherwise, get started
        await ReconcileMetadata(firmwarePackage, cancellationToken).ConfigureAwait(false);
    }

    private async Task ReconcileMetadata(SoftwarePackage firmwarePackage, CancellationToken cancellationToken)
    {
        // The meta package takes its version from the firmware, so the product version follows the
        // running firmware.
        var productPackage = SoftwarePackageExtensions.BuildMetaPackage([firmwarePackage],
                upgradeCode: UpgradeCode.ProductMetaPackageUpgradeCode,
                metaPackageName: Branding.ProductName,
                version: firmwarePackage.Version);

        // Both packages are added before the updates below that refer to their ids.
        await _packageRepo.AddAsync(firmwarePackage, cancellationToken).ConfigureAwait(false);
        await _packageRepo.AddAsync(productPackage, cancellationToken).ConfigureAwait(false);

        // add installed softwareupdates for both packages to reflect current state
        foreach (var package in (SoftwarePackage[])[firmwarePackage, productPackage])
        {
            // Target and current state are both Installed with status Done, so the running
            // firmware is recorded as already installed rather than as pending work.
            var update = new SoftwareUpdate(package.Id)
            {
                TargetState = SoftwareUpdateState.Installed,
                CurrentState = SoftwareUpdateState.Installed,
                Status = SoftwareUpdateOperationStatus.Done
            };
            await _updateRepo.AddAsync(update, cancellationToken).ConfigureAwait(false);
        }

        // Runs after the new records are stored; the two new packages are excluded in the next
        // method, so only older versions are demoted.
        await UpgradePreviousPackageStates(firmwarePackage, productPackage, cancellationToken).ConfigureAwait(false);
    }

    private async Task UpgradePreviousPackageStates(SoftwarePackage firmwarePackage, SoftwarePackage productPackage, CancellationToken cancellationToken)
    {
        var allSelectSpecification = SoftwarePackageSpecification.WithUpgradeCodes([firmwarePackage.UpgradeCode, productPackage.UpgradeCode]);
        
        // Example: if firmware 1.2 was recorded earlier and 1.3 is now running, this yields the
        // 1.2 firmware package and its product meta package, because both share the upgrade codes
        // of the new pair.
        var existingPackages = (await _packageRepo.ListAsync(allSelectSpecification, cancellationToken).ConfigureAwait(false))
            .Except([firmwarePackage, productPackage]);

        var installedSpecification = SoftwareUpdateSpecification.InstalledPackagesFromList(existingPackages.ToList());

        var updates = await _updateRepo.ListAsync(installedSpecification, cancellationToken).ConfigureAwait(false);
        foreach (var update in updates)
        {
            // Updates in any other state are left untouched.
            if (update.CurrentState is not SoftwareUpdateState.Installed)
            {
                continue;
            }

            // Both states are changed, so the older version is no longer recorded as installed,
            // either currently or as a target.
            update.CurrentState = SoftwareUpdateState.Upgraded;
            update.TargetState = SoftwareUpdateState.Upgraded;
            
            this.Logger().Information("Setting software update {Sid} for package {Pid} to upgraded", update.Id, update.SoftwarePackageId);
            await _updateRepo.UpdateAsync(update, cancellationToken).ConfigureAwait(false);
        }
    }

    private static SoftwarePackage BuildPackageForCurrentFirmwareVersion(string version, int platformId)
    {
        var upgradeCode = Guid.Parse(LookupUpgradeCode(platformId));
        // The name is the letter t followed by the decimal platform id; it also becomes the
        // platform requirement and the published platform name.
        var name = $"t{platformId.ToDecimalString()}";

        // The id combines the version and the upgrade code, giving one id for each firmware
        // version under each upgrade code.
        return new SoftwarePackage
        {
            Id = GuidUtil.UniqueFromParts(version, upgradeCode.ToString()).ToString(),
            UpgradeCode = upgradeCode,
            Name = name,
            Version = version,
            Type = SoftwarePackageType.ApplianceFirmware,
            Category = SoftwarePackageCategory.Server,
            HostRequirement = new HostRequirement
            {
                OsRequirements =
                    [
                        new OSRequirement
                        {
                            // The OS requirement only asks for Unix from version 1.0; the platform
                            // requirement below narrows it to this appliance's platform name.
                            OsType = OSType.Unix,
                            MinVersion = "1.0"
                        }
                    ],
                PlatformRequirement = name
            }
        };
    }

    private static string LookupUpgradeCode(int platformId)
    {
        // Only these five mapped platform ids are supported; any other value throws
        // ArgumentException, which propagates out of Init.
        return platformId switch
        {
            2 => UpgradeCode.ENVR1ApplianceFirmware,
            7 => UpgradeCode.EsRuggedApplianceFirmware,
            8 => UpgradeCode.AiNvrApplianceFirmware,
            9 => UpgradeCode.AiGen2ApplianceFirmware,
            10 => UpgradeCode.ENVR2ApplianceFirmware,
            _ => throw new ArgumentException("Unknown platform", nameof(platformId)),
        };
    }
}
