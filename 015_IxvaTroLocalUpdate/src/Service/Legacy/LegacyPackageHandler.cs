/*
 * Finds the older, registry-installed product packages on a Windows machine and records them in
 * the package and update repositories, so the update service sees them as installed. At startup,
 * Init runs discovery, builds meta packages from the manifest, upserts both into the repositories,
 * and then scans the registry for WiX bundles. Discovery also fills the static LegacyInstallPaths
 * map, keyed by upgrade code. CopyLegacyFiles and RemoveLegacyDirectory later read that map, so
 * they do nothing for a package until Init has found it. The class is a Windows-only singleton,
 * and the static collections are shared across the process.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Util;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.OS;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using NodaTime;

namespace IxvaTro.LocalUpdate.Service.Legacy;

/// <summary>
/// Handles legacy package discovery, setup and upgrades.
/// </summary>
[Component(os: "Windows", Lifetime = ComponentLifetime.Singleton)]
public class LegacyPackageHandler : ILegacyPackageHandler, IApplicationInitializer
{
    private readonly IAsyncRepository<SoftwarePackage> softwarePackagesRepository;
    private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesRepository;
    private readonly IRegistryProxy registryProxy;
    private readonly IOSInstallationService osInstallationService;
    private readonly ISoftwareInstallationExecutorFactory installationExecutorFactory;
    private readonly IFileSystem fileSystem;
    /// <summary>
    /// Supplies the camera firmware folder and the install folders that CopyLegacyFiles and
    /// GetUnityInstallLocation read from its current Config.
    /// </summary>
    private readonly IConfigurationMonitor<InstallationConfig>
        commonConfigMonitor;

    /// <summary>
    /// These are compared with lowercased file extensions, so ".CFG" also matches; files with any
    /// other extension are left behind on upgrade.
    /// </summary>
    private readonly IEnumerable<string> legacyFileTypesToCopyOnUpgrade = [".cfg", ".yaml", ".fp"];

    /// <summary>
    /// Structure of Wix Bundle products to legacy software packages.
    /// </summary>
    internal static List<WixBundle> InstalledWixBundles { get; private set; } = [];

    /// <summary>
    /// Store software package name -> installation paths for detail data reporting
    /// </summary>
    internal static Dictionary<Guid, string> LegacyInstallPaths { get; } = [];

    /// <summary>
    /// Dependency injection constructor. Monitoring of the installer configuration is required.
    /// </summary>
    public LegacyPackageHandler(IAsyncRepository<SoftwarePackage> softwarePackagesRepository,
        IAsyncRepository<SoftwareUpdate> softwareUpdatesRepository,
        IRegistryProxy registryProxy,
        IOSInstallationService osInstallationService,
        ISoftwareInstallationExecutorFactory installationExecutorFactory,
        IFileSystem fileSystem,
        IConfigurationMonitor<InstallationConfig> commonConfigMonitor)
    {
        // Each Guard call throws ArgumentNullException for a null dependency, so a constructed
        // handler never holds a null collaborator.
        this.softwarePackagesRepository = Guard.Against.Null(softwarePackagesRepository);
        this.softwareUpdatesRepository = Guard.Against.Null(softwareUpdatesRepository);
        this.registryProxy = Guard.Against.Null(registryProxy);
        this.osInstallationService = Guard.Against.Null(osInstallationService);
        this.installationExecutorFactory = Guard.Against.Null(installationExecutorFactory);
        this.fileSystem = Guard.Against.Null(fileSystem);
        this.commonConfigMonitor = Guard.Against.Null(commonConfigMonitor);
    }

    /// <inheritdoc />
    public async Task Init(CancellationToken cancellationToken)
    {
        // Discover Legacy software packages currently installed on the system
        var installedLegacyPackages = await DiscoverLegacyPackages().ConfigureAwait(false);
        // Generate software package information based on meta package requirements
        var metapackages = GenerateLegacyMetaPackages(installedLegacyPackages);

        // Plain legacy packages come before meta packages in one list, so every package is
        // upserted before the software-update pass runs over all of them; discovery must already
        // have filled LegacyInstallPaths.
        await AddUpdateLegacyPackages(installedLegacyPackages.Concat(metapackages).ToList(), cancellationToken)
            .ConfigureAwait(false);

        // The list is replaced, not appended to, so a second Init leaves only the bundles found in
        // the latest scan.
        InstalledWixBundles = DiscoverWixBundles();
    }

    /// <inheritdoc />
    public async Task CopyLegacyFiles(SoftwarePackage softwarePackage)
    {
        Guard.Against.Null(softwarePackage);

        // Resolves the target folder as the first configured install folder joined with the stored
        // legacy package name, or null when either is missing.
        var unityProduct = await GetUnityInstallLocation(softwarePackage).ConfigureAwait(false);

        // Returns quietly when Init never recorded a path for this upgrade code, when the old
        // folder is gone, or when no target folder could be resolved.
        if (!LegacyInstallPaths.TryGetValue(softwarePackage.UpgradeCode, out var oldInstallLocation) ||
            !fileSystem.Directory.Exists(oldInstallLocation) || string.IsNullOrEmpty(unityProduct))
        {
            return;
        }

        var sourceDir = fileSystem.DirectoryInfo.New(oldInstallLocation);
        var targetDir = fileSystem.DirectoryInfo.New(unityProduct);
        var fpTargetDir = fileSystem.DirectoryInfo.New(commonConfigMonitor.Config.CameraFirmwareFolder);

        // Copy Legacy ->  New InstallLocation
        foreach (var legacyFile in sourceDir.GetFiles("*.*", SearchOption.AllDirectories)
                     .Where(f => legacyFileTypesToCopyOnUpgrade.Contains(f.Extension.ToLower(CultureInfo.InvariantCulture))))
        {
            // Keeps the subfolder layout; for example, C:\Old\conf\a.cfg under source C:\Old gives
            // "conf", so the file lands in <target>\conf.
            var relativePath = fileSystem.Path.GetRelativePath(sourceDir.FullName, legacyFile.Directory!.FullName);
            // The mirrored directory is created even for .fp files, which are then copied
            // elsewhere, so empty subfolders can appear in the target.
            var newDirectory =
                fileSystem.Directory.CreateDirectory(fileSystem.Path.Combine(targetDir.FullName, relativePath));
            VmsLogger.Logger(this).Debug("Copying Legacy File {FileName} to {NewPath}", legacyFile.Name,
                newDirectory.FullName);
            // Firmware .fp files go flat into the camera firmware folder and lose their subfolder,
            // so two .fp files with the same name in different folders collide there.
            var destDir = legacyFile.Extension.ToLower(CultureInfo.InvariantCulture).Equals(".fp") ? fpTargetDir : newDirectory;
            // CopyTo without an overwrite flag throws if the destination file already exists,
            // which ends the loop with that file.
            legacyFile.CopyTo(fileSystem.Path.Combine(destDir.FullName, legacyFile.Name));
        }
    }

    /// <inheritdoc />
    public void RemoveLegacyDirectory(SoftwarePackage softwarePackage)
    {
        Guard.Against.Null(softwarePackage);

        // Like CopyLegacyFiles, this depends on Init having recorded the path; otherwise nothing
        // is deleted.
        if (!LegacyInstallPaths.TryGetValue(softwarePackage.UpgradeCode, out var legacyInstallLocation) ||
            !fileSystem.Directory.Exists(legacyInstallLocation))
        {
            return;
        }

        // The parent is captured before the recursive delete, because afterwards the path no
        // longer exists to resolve from.
        var parent = fileSystem.DirectoryInfo.New(legacyInstallLocation).Parent;
        fileSystem.Directory.Delete(legacyInstallLocation, true);

        // Only a parent folder named after the publisher is tidied up, and only when it is empty
        // after the delete, so sibling products under it survive.
        if (parent != null && (parent.Name == Branding.Publisher) &&
            !fileSystem.Directory.EnumerateFileSystemEntries(parent.FullName).Any())
        {
            // A non-recursive delete, safe here because the folder was just checked to be empty.
            fileSystem.Directory.Delete(parent.FullName);
        }
    }

    /// <summary>
    /// Runs in three passes: upsert the discovered packages, reset installed updates of stored
    /// legacy packages that are no longer detected, then mark each discovered package as installed
    /// unless a modern version of it already is.
    /// </summary>
    internal async Task AddUpdateLegacyPackages(List<SoftwarePackage> legacyPackages, CancellationToken cancellationToken)
    {
        // upsert all legacy packages
        foreach (var softwarePackage in legacyPackages)
        {
            var entity = await softwarePackagesRepository.GetByIdAsync(softwarePackage.Id, cancellationToken)
                .ConfigureAwait(false);

            // Stored Legacy-type packages are left as they were; only Meta packages are merged and
            // updated, since their dependency sets are rebuilt on each run.
            if (entity == null)
            {
                VmsLogger.Logger(this).Information("Adding {Type} package {Name} ({Id})", softwarePackage.Type,
                    softwarePackage.GetFriendlyName(), softwarePackage.Id);
                await softwarePackagesRepository.AddAsync(softwarePackage, cancellationToken).ConfigureAwait(false);
            }
            else if (softwarePackage.Type == SoftwarePackageType.Meta)
            {
                VmsLogger.Logger(this).Information("Updating {Type} package {Name} ({Id})", softwarePackage.Type,
                    softwarePackage.GetFriendlyName(), softwarePackage.Id);
                entity.Merge(softwarePackage);
                await softwarePackagesRepository.UpdateAsync(entity, cancellationToken).ConfigureAwait(false);
            }
        }

        // remove installed software updates for deprecated legacy packages that are no longer detected in system
        var legacySoftwarePackages = (await softwarePackagesRepository.ListAsync(cancellationToken).ConfigureAwait(false))
            .Where(p => (p.Type == SoftwarePackageType.Meta || p.Type == SoftwarePackageType.Legacy)
                && ExtendedSemVer2.TryParse(p.Version, out var metaVersion)
                && metaVersion.ToVersion() < PackageManifest.MinimumModernSoftwareVersion
                && !legacyPackages.Any(p2 => p2.Id == p.Id));

        // Targets stored Meta or Legacy packages with a parseable version below the modern minimum
        // that are absent from this run's discovery. For example, a Legacy package stored at 2.3
        // that is no longer detected has its update reset here.
        foreach (var unneededSoftwareUpdate in await softwareUpdatesRepository.ListAsync(
                     SoftwareUpdateSpecification.InstalledPackagesFromList(legacySoftwarePackages),
                     cancellationToken).ConfigureAwait(false))
        {
            // Updates already NotInstalled are skipped, so repeated runs write nothing new.
            if (unneededSoftwareUpdate.CurrentState != SoftwareUpdateState.NotInstalled)
            {
                // Set to not installed
                unneededSoftwareUpdate.CurrentState = SoftwareUpdateState.NotInstalled;
                unneededSoftwareUpdate.TargetState = SoftwareUpdateState.NotInstalled;
                unneededSoftwareUpdate.Status = SoftwareUpdateOperationStatus.Done;
                unneededSoftwareUpdate.LastTargetModified = SystemClock.Instance.GetCurrentInstant();
                // Once reset, the only operation offered is a fresh Install.
                unneededSoftwareUpdate.SupportedOperations = [SoftwareInstallationOp.Install];

                VmsLogger.Logger(this).Information(
                    "Resetting software update {Sid} for package {Pid} to not installed",
                    unneededSoftwareUpdate.Id, unneededSoftwareUpdate.SoftwarePackageId);

                await softwareUpdatesRepository.UpdateAsync(unneededSoftwareUpdate, cancellationToken)
                    .ConfigureAwait(false);
            }
        }

        // Add software update information
        foreach (var softwarePackage in legacyPackages)
        {
            // target includes installed
            var installedTargetPackages = await softwarePackagesRepository.ListAsync(
                    SoftwarePackageSpecification.WithUpgradeCodes(softwarePackage.UpgradeCode),
                    cancellationToken)
                .ConfigureAwait(false);

            // These are stored packages sharing this upgrade code whose version parses at or above
            // the modern minimum; unparseable versions are excluded.
            var modernPackages =
                installedTargetPackages
                    .Where(p => ExtendedSemVer2.TryParse(p.Version, out var version) &&
                                version.ToVersion() >= PackageManifest.MinimumModernSoftwareVersion);

            // At least the current software package version was detected, check if newer versions exist
            SoftwareUpdate? modernVersionSoftwareUpdate = await softwareUpdatesRepository.FirstOrDefaultAsync(
                SoftwareUpdateSpecification.InstalledPackageFromList(modernPackages),
                cancellationToken).ConfigureAwait(false);

            // If any such modern package already has an installed update, the legacy package is
            // not marked installed, and only a warning about the mixed installation is logged.
            if (modernVersionSoftwareUpdate != null)
            {
                VmsLogger.Logger(this).Warning(
                    "Detected mix installation of legacy package {LegacyPackageName} and modern package {ModernPackageName}",
                    softwarePackage.GetFriendlyName(),
                    modernPackages.First(p => p.Id == modernVersionSoftwareUpdate.SoftwarePackageId)
                        .GetFriendlyName());
            }
            else
            {
                // Reuses the package's existing update record or creates a new one bound to the
                // package id.
                var softwareUpdate =
                    await softwareUpdatesRepository.FirstOrDefaultAsync(
                        SoftwareUpdateSpecification.WithSoftwarePackageId(softwarePackage.Id),
                        cancellationToken).ConfigureAwait(false) ?? new SoftwareUpdate(softwarePackage.Id);

                // The write is skipped when the record already says Installed, so
                // LastTargetModified keeps its earlier value across restarts.
                if (softwareUpdate.CurrentState != SoftwareUpdateState.Installed)
                {
                    softwareUpdate.CurrentState = SoftwareUpdateState.Installed;
                    softwareUpdate.TargetState = SoftwareUpdateState.Installed;
                    softwareUpdate.Status = SoftwareUpdateOperationStatus.Done;
                    softwareUpdate.LastTargetModified = SystemClock.Instance.GetCurrentInstant();
                    // An installed legacy package can only be uninstalled through the update
                    // service.
                    softwareUpdate.SupportedOperations = [SoftwareInstallationOp.Uninstall];

                    VmsLogger.Logger(this).Information(
                        "Adding/Updating installed software update {Sid} for package {Name} ({Pid})",
                        softwareUpdate.Id, softwarePackage.GetFriendlyName(), softwarePackage.Id);

                    await softwareUpdatesRepository.UpsertAsync(softwareUpdate, cancellationToken)
                        .ConfigureAwait(false);
                }
            }
        }
    }

    /// <summary>
    /// For each manifest legacy entry, checks the products installed under its upgrade code and
    /// turns the first one with a legacy-range version into a package.
    /// </summary>
    internal async Task<List<SoftwarePackage>> DiscoverLegacyPackages()
    {
        var legacyPackages = new List<SoftwarePackage>();

        foreach (var legacyPackage in PackageManifest.LegacySoftwarePackages)
        {
            foreach (var productId in this.osInstallationService.GetRelatedInstalledProducts(legacyPackage.UpgradeCode))
            {
                // The manifest flag picks the 32-bit (WOW6432Node) or the native uninstall hive;
                // the detect command and version lookup both use that choice.
                var rootPath = legacyPackage.InX86Registry
                    ? @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
                    : @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                // The product id in its registry string form serves both as the package Id and as
                // the uninstall subkey name.
                var id = productId.ToRegistryString();

                // Detected legacy package
                var softwarePackage = new SoftwarePackage
                {
                    Name = legacyPackage.Name,
                    UpgradeCode = legacyPackage.UpgradeCode,
                    Category = legacyPackage.Category,
                    Id = id,
                    Type = SoftwarePackageType.Legacy,
                    DetectCommand = string.Join(@"\", this.registryProxy.GetFullKeyName(IRegistryProxy.Root.LocalMachine,
                        $"{rootPath}\\{id}"), "DisplayVersion")
                };

                // The Legacy executor reads the installed version, presumably through
                // DetectCommand, which joins the full key name and "DisplayVersion" with a
                // backslash.
                var version = await this.installationExecutorFactory.GetExecutor(softwarePackage.Type)
                    .GetInstalledVersion(softwarePackage)
                    .ConfigureAwait(false);
                // When no version is found, this product is ignored and the loop moves on to the
                // next product with the same upgrade code.
                if (version != null)
                {
                    softwarePackage.Version = version;
                    // An unparseable version logs a warning and is not added, and the search keeps
                    // going with the next product.
                    if (!ExtendedSemVer2.TryParse(softwarePackage.Version, out var subversion))
                    {
                        VmsLogger.Logger(this).Warning(
                            "Unable to parse installed version for package {Name}",
                            softwarePackage.GetFriendlyName());
                    }
                    else if (subversion.ToVersion() >= PackageManifest.MinimumModernSoftwareVersion)
                    {
                        // Versions at or above the modern minimum belong to the new installer and
                        // are not legacy, so the next product is tried instead.
                        VmsLogger.Logger(this).Debug("Skipping package {Name}",
                            softwarePackage.GetFriendlyName());
                    }
                    else
                    {
                        // The install path is recorded only for accepted legacy packages, and a
                        // later product with the same upgrade code overwrites the earlier entry.
                        var oldPackageLocation = GetLegacyInstallLocation(softwarePackage);
                        if (!string.IsNullOrEmpty(oldPackageLocation))
                            LegacyInstallPaths[softwarePackage.UpgradeCode] = oldPackageLocation;

                        VmsLogger.Logger(this)
                            .Debug("Found legacy package {Name}", softwarePackage.GetFriendlyName());
                        legacyPackages.Add(softwarePackage);
                        // Only the first installed product per legacy upgrade code is recorded. A
                        // second product sharing the code is never turned into a package, and its
                        // install path is never recorded.
                        break;
                    }
                }
            }
        }

        return legacyPackages;
    }

    /// <summary>
    /// Builds one meta package per manifest meta entry that has installed members, then one root
    /// product meta package over every installed package outside a group plus the group metas just
    /// built.
    /// </summary>
    internal List<SoftwarePackage> GenerateLegacyMetaPackages(
        IEnumerable<SoftwarePackage> installedLegacyPackages)
    {
        // GroupJoin pairs each manifest meta package with the legacy entries that share its
        // MetaPackageId; a meta package with no entries gets an empty group and yields nothing
        // below.
        var metaPackages = PackageManifest.MetaPackages.GroupJoin(
                PackageManifest.LegacySoftwarePackages.Where(p => p.MetaPackageId != null),
                metaPackage => metaPackage.MetaPackageId,
                legacyPackage => legacyPackage.MetaPackageId,
                (metaPackage, legacyPackages) => (metaPackage, legacyPackages))
            .ToList();

        // ToDictionary throws on duplicate keys, so the installed list must hold at most one
        // package per upgrade code.
        var installedPackagesByUpgradeCode =
            installedLegacyPackages.ToDictionary(p => p.UpgradeCode);
        var legacyMetaPackages = new List<SoftwarePackage>();

        foreach (var (metaPackage, deps) in metaPackages)
        {
            // Iterate dependencies to determine current installed version
            var installedDependencies = deps.Where(p => installedPackagesByUpgradeCode.ContainsKey(p.UpgradeCode))
                .Select(p => installedPackagesByUpgradeCode[p.UpgradeCode]).ToList();

            // Groups with no installed member produce no meta package.
            if (installedDependencies.Any())
            {
                // If a dependency is a representative of a meta package use its version
                string? version = installedDependencies
                    .FirstOrDefault(installedDep =>
                        deps.Any(dep => dep.MetaRepresentative &&
                                        dep.UpgradeCode == installedDep.UpgradeCode))?.Version;

                // installedDependencies is non-empty here, so the "1.0" fallback applies only when
                // the lowest-versioned member has no version string.
                version ??= installedDependencies.MinBy(dep => new ExtendedSemVer2(dep.Version))?.Version ?? "1.0";

                var legacyMeta = installedDependencies.BuildMetaPackage(metaPackage.UpgradeCode,
                    metaPackage.MetaPackageId, version);
                legacyMeta.Name = metaPackage.Name;
                legacyMeta.Category = metaPackage.Category;

                legacyMetaPackages.Add(legacyMeta);
                VmsLogger.Logger(this).Debug(
                    "Generated meta package {Name} ({Id}) with {Count} dependencies",
                    legacyMeta.GetFriendlyName(), legacyMeta.Id, installedDependencies.Count);
            }
        }

        // Create Unity meta package to rule all legacy packages (if at least one package installed)
        var metaDeps = (from package in PackageManifest.LegacySoftwarePackages
            where package.MetaPackageId == null && installedPackagesByUpgradeCode.ContainsKey(package.UpgradeCode)
            select installedPackagesByUpgradeCode[package.UpgradeCode]).Concat(legacyMetaPackages).ToList();

        // With nothing installed, no root package is built and the list may be empty.
        if (!metaDeps.Any()) return legacyMetaPackages;

        // The root version comes from the first dependency whose upgrade code equals
        // GuidUtil.UniqueFromString of a representative meta package's MetaPackageId; otherwise
        // the lowest version, or "1.0", is used.
        var rootVersion = metaDeps.FirstOrDefault(dep =>
                PackageManifest.MetaPackages.Any(p =>
                    p.MetaRepresentative && GuidUtil.UniqueFromString(p.MetaPackageId) == dep.UpgradeCode))
            ?.Version;

        rootVersion ??= metaDeps.MinBy(dep => new ExtendedSemVer2(dep.Version))?.Version ?? "1.0";

        var legacyUnity = metaDeps.BuildMetaPackage(IxvaTro.Common.Constants.UpgradeCode.ProductMetaPackageUpgradeCode,
            Branding.ProductName, rootVersion);

        // Every root dependency is optional, so the root stays valid when only some legacy
        // products are present.
        legacyUnity.Dependencies.ForEach(dep => dep.Optional = true);

        legacyMetaPackages.Add(legacyUnity);
        VmsLogger.Logger(this).Debug(
            "Generated root meta package {Name} ({Id}) with {Count} dependencies",
            legacyUnity.GetFriendlyName(), legacyUnity.Id, metaDeps.Count);

        return legacyMetaPackages;
    }

    /// <summary>
    /// Discovers installed WixBundle products and builds a structure of the bundles to the legacy software packages.
    /// These detected bundles are stored in the <see cref="InstalledWixBundles"/> list.
    /// </summary>
    /// <returns>List of WixBundle.</returns>
    internal List<WixBundle> DiscoverWixBundles()
    {
        // Keyed by each manifest entry's bundle upgrade code; ToDictionary throws if two entries
        // share one.
        var upgradeCodeToLegacyPackage =
            PackageManifest.LegacySoftwarePackages.Where(p => p.BundleUpgradeCode != null)
                .ToDictionary(p => p.BundleUpgradeCode!.Value);

        var validBundles = new List<WixBundle>();

        // Only the 32-bit uninstall hive is scanned for bundles.
        var bundleKeys = registryProxy.GetSubKeyNames(IRegistryProxy.Root.LocalMachine,
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
        foreach (var bundleKey in bundleKeys)
        {
            // Registry subkeys whose names are not GUIDs are skipped.
            if (!Guid.TryParse(bundleKey, out var bundleCode)) continue;

            var bundleUpgradeCodes = registryProxy.GetValue<string[]>(IRegistryProxy.Root.LocalMachine,
                @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + bundleKey,
                "BundleUpgradeCode");

            // Only the first BundleUpgradeCode value is considered; keys with a missing, empty or
            // non-GUID value are skipped.
            if (bundleUpgradeCodes == null || !bundleUpgradeCodes.Any()
                || !Guid.TryParse(bundleUpgradeCodes.First(), out var bundleUpgradeCode)) continue;

            // Bundles whose upgrade code matches no manifest legacy package are ignored.
            if (!upgradeCodeToLegacyPackage.TryGetValue(bundleUpgradeCode, out var packageMeta)) continue;

            VmsLogger.Logger(this).Information("Found WiX bundle {ProductCode} for {ProductName}",
                bundleCode, packageMeta.Name);

            validBundles.Add(new WixBundle(bundleCode, packageMeta));
        }

        // Keeps the first bundle found for each bundle upgrade code, in registry enumeration
        // order.
        return validBundles.DistinctBy(b => b.BundledPackage.BundleUpgradeCode).ToList();
    }

    /// <summary>
    /// The location where the package was installed
    /// </summary>
    /// <returns> location string, or null if there isn't one</returns>
    internal string? GetLegacyInstallLocation(SoftwarePackage? package)
    {
        // A null package, or one with an empty name, has no location.
        if (string.IsNullOrEmpty(package?.Name))
            return null;

        // Legacy Windows software has install location as a registry key in both 64 and 32 bit paths
        var installLocation = this.registryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine,
            $@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{package.Id}",
            "InstallLocation");

        // Lookup order is the native uninstall key, then WOW6432Node, then the service ImagePath;
        // the first non-empty value wins.
        if (!string.IsNullOrEmpty(installLocation))
            return installLocation;

        // Here the same product id is looked up in the 32-bit uninstall hive.
        installLocation = this.registryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine,
            $@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{package.Id}",
            "InstallLocation");

        if (!string.IsNullOrEmpty(installLocation))
            return installLocation;

        // Look up the service executable location in the registry

        var executablePath = this.registryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine,
            $@"SYSTEM\CurrentControlSet\Services\{package.Name.Replace(" ", string.Empty)}",
            "ImagePath");

        // The service key name is the package name with its spaces removed; for example, "Foo
        // Service" is looked up as "FooService".
        if (string.IsNullOrEmpty(executablePath))
            return null;

        // Surrounding quotes are trimmed first, so "\"C:\\App\\svc.exe\"" yields C:\App.
        installLocation = this.fileSystem.Path.GetDirectoryName(executablePath.Trim('"'));

        if (string.IsNullOrEmpty(installLocation))
            return null;

        return installLocation;
    }

    /// <summary>
    /// Returns the first configured install folder joined with the name of the first stored Legacy
    /// package that shares this upgrade code, as an absolute path.
    /// </summary>
    internal async Task<string?> GetUnityInstallLocation(SoftwarePackage softwarePackage)
    {
        // matching upgrade codes supports subpackage upgrade codes
        var qted = (await this.softwarePackagesRepository.ListAsync(
                                  SoftwarePackageSpecification.WithUpgradeCodes(softwarePackage.UpgradeCode))
                              .ConfigureAwait(false))
                              .FirstOrDefault(p => p.Type == SoftwarePackageType.Legacy);

        // Without any configured install folder there is no target, and null is returned.
        if (this.commonConfigMonitor.Config.InstallFolders.Any())
        {
            if (!String.IsNullOrEmpty(qted?.Name))
            {
                // For example, install folder D:\Apps and package name Foo give D:\Apps\Foo;
                // GetFullPath also resolves a relative folder against the current directory.
                var combinedPath = this.fileSystem.Path.Combine(this.commonConfigMonitor.Config.InstallFolders.First(),
                    qted.Name);
                return this.fileSystem.Path.GetFullPath(combinedPath);
            }
        }

        // Null here makes CopyLegacyFiles skip copying.
        return null;
    }
}
