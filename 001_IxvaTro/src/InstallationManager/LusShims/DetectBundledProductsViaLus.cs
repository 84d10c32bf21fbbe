/*
 * Builds the list of products bundled in a root meta package from the package repository, and
 * fills in their install options from the registry. GetAllBundledProducts finds the newest product
 * meta package and hands it to GetProductsFromRootMetaPackage, which fetches each direct
 * dependency at its exact minimum version and maps it to a Product. Map then recurses through each
 * package's dependencies. It resolves every child through a per-instance cache of all packages
 * grouped by upgrade code and a per-call table of minimum versions. Package arguments become
 * options whose values come from the registry when present, or from the argument's default
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Ardalis.Specification;
using InstallationManager.Models;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.OS;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.SoftwareUpdateCommon.Service.Controller.Query;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.LusShims;

///<inheritdoc cref="IDetectBundledProductsService"/>
[Component(null, ComponentLifetime.Singleton)]
public class DetectBundledProductsViaLus : IDetectBundledProductsService
{
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly IRegistryProxy registryProxy;
    /// <summary>
    /// Every repository package grouped by upgrade code, each list ordered highest version first.
    /// It is filled on the first call to GetProductsFromRootMetaPackage and is never rebuilt
    /// afterwards, so it lasts for the life of this singleton.
    /// </summary>
    private Dictionary<Guid, List<SoftwarePackage>>? packagesByUpgradeCode;

    /// <summary>
    /// Singleton instance to use.
    /// </summary>
    public DetectBundledProductsViaLus(IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider, IRegistryProxy registryProxy)
    {
        this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider);
        this.registryProxy = Guard.Against.Null(registryProxy);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<Product>> GetAllBundledProducts()
    {
        var packageMetaPackage = await this.GetProductMetaPackage().ConfigureAwait(false);
        return await this.GetProductsFromRootMetaPackage(packageMetaPackage).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<Product>> GetProductsFromRootMetaPackage(SoftwarePackage? softwareRootMetaPackage)
    {
        Guard.Against.NullValidated(softwareRootMetaPackage);

        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();
        var softwareRepository = unitOfWork.GetRepository<SoftwarePackage>();
        var listToReturn = new List<Product>();
        if (this.packagesByUpgradeCode is null)
        {
            var allPackages = await softwareRepository.ListAsync().ConfigureAwait(false);
            // Tuples compare item by item and false sorts below true, so in descending order every
            // package whose version parses comes before the unparseable ones. GroupBy keeps that
            // order inside each group.
            this.packagesByUpgradeCode = allPackages.OrderByDescending(p => (ExtendedSemVer2.TryParse(p.Version, out var semVer), semVer)).GroupBy(p => p.UpgradeCode).ToDictionary(g => g.Key, g => g.ToList());
        }

        // Maps an upgrade code to the minimum version wanted for it, and is shared with Map
        // through the whole recursion. Because TryAdd keeps the first entry, the root's direct
        // dependencies win over any deeper dependency that names the same upgrade code.
        var versionsForPackages = new Dictionary<Guid, string>();
        softwareRootMetaPackage.Dependencies?.ForEach(product =>
        {
            // Cache the minimum versions available for each upgrade code found.
            Guard.Against.NullOrEmpty(product.MinVersion);
            if (product.MinVersion != "1.0.0.0")
            {
                versionsForPackages.TryAdd(product.UpgradeCode, product.MinVersion);
            }
        });

        softwareRootMetaPackage.Dependencies?.ForEach(product =>
        {
            if (product.MinVersion is not null)
            {
                // Each direct dependency is fetched at exactly its MinVersion, blocking on the
                // query. Packages without a Category are left out of the top-level list, although
                // they can still appear as children, because children come from the cache.
                var package = softwareRepository.FirstOrDefaultAsync(new PackagesWithUpgradeCodeAndVersionSpec(product.UpgradeCode, product.MinVersion)).GetAwaiter().GetResult();
                if (package is not null && package.Category is not null)
                {
                    listToReturn.Add(Map(package, this.packagesByUpgradeCode, versionsForPackages));
                }
            }
        });

        return listToReturn;
    }

    /// <inheritdoc />
    public async Task<Product?> GetInstaller()
    {
        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();
        var allPackages = await unitOfWork.GetRepository<SoftwarePackage>().ListAsync().ConfigureAwait(false);
        // The same tuple ordering applies, so the newest parseable local update service package is
        // chosen. An unparseable one is chosen only when no other exists.
        var package = allPackages.Where(x => x.IsLocalUpdateService()).OrderByDescending(p => (ExtendedSemVer2.TryParse(p.Version, out var semVer), semVer)).FirstOrDefault();
        // Empty lookups are passed instead of the shared cache and the minimum-version table.
        return package is null ? null : this.Map(package, new Dictionary<Guid, List<SoftwarePackage>>(), new Dictionary<Guid, string>());
    }

    /// <summary>
    /// Gets softwareMetaData for the metaPackage that represents this product.
    /// </summary>
    public async Task<SoftwarePackage?> GetProductMetaPackage()
    {
        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();
        // Works in two steps: first find the newest meta package, then refetch it by upgrade code
        // and that version in a separate unit of work. When none exists it logs an error and
        // returns null.
        var packageByVersion = await unitOfWork.GetRepository<SoftwarePackage>().FirstOrDefaultAsync(new LatestVersionForUpgradeCodeSpec(UpgradeCode.ProductMetaPackageUpgradeCode)).ConfigureAwait(false);
        if (packageByVersion is null)
        {
            VmsLogger.Logger(this).Error("Unable to find the latest version of product meta package");
            return null;
        }

        return await this.GetProductMetaPackageWithSpecificVersion((string)packageByVersion).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<SoftwarePackage>> GetAllProductMetaPackages()
    {
        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();
        var softwarePackageSpecification = SoftwarePackageSpecification.RootMetaPackageDescending();
        return await unitOfWork.GetRepository<SoftwarePackage>().ListAsync(softwarePackageSpecification).ConfigureAwait(false);
    }

    private async Task<SoftwarePackage?> GetProductMetaPackageWithSpecificVersion(string version)
    {
        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();
        return await unitOfWork.GetRepository<SoftwarePackage>().FirstOrDefaultAsync(new PackagesWithUpgradeCodeAndVersionSpec(UpgradeCode.ProductMetaPackageUpgradeCode, version)).ConfigureAwait(false);
    }

    private Product Map(SoftwarePackage p, Dictionary<Guid, List<SoftwarePackage>> packagesByUpgradeCode, Dictionary<Guid, string> versionsForPackages)
    {
        // A missing size or disk requirement becomes 0, an unparseable version becomes an empty
        // Version, and a missing or unparseable display version becomes null.
        var theProduct = new Product
        {
            ProductName = p.Name,
            UpgradeCode = p.UpgradeCode.ToString(),
            Package = p,
            DownloadSizeInBytes = p.Size ?? 0,
            BundledVersion = ExtendedSemVer2.TryParse(p.Version, out ExtendedSemVer2 version) ? version : new Version(),
            BundledDisplayVersion = p.DisplayVersion is not null && ExtendedSemVer2.TryParse(p.DisplayVersion, out var displayVersion) ? displayVersion : null,
            SizeAfterInstallationInBytes = p.HostRequirement?.DiskFree ?? 0,
            Options = p.Arguments?.Select(this.MapOption).ToList() ?? new List<SoftwareOption>(),
            Category = p.Category,
        };

        if (p.Dependencies is not null)
        {
            p.Dependencies.ForEach(dep =>
            {
                // Cache the minimum versions available for each upgrade code found.
                Guard.Against.NullOrEmpty(dep.MinVersion);
                // The same rule as for the root applies. Since entries are only added, versions
                // recorded by a parent or an earlier sibling take precedence over this package's
                // own.
                if (dep.MinVersion != "1.0.0.0")
                {
                    versionsForPackages.TryAdd(dep.UpgradeCode, dep.MinVersion);
                }
            });

            // Each dependency resolves to one cached package, and dependencies that resolve to
            // null are dropped. For example, a dependency with upgrade code X and recorded minimum
            // "2.0.0" picks the first cached X package whose Version is "2.0.0", and that package
            // is then mapped recursively.
            var packages = p.Dependencies.Select(d =>
            {
                packagesByUpgradeCode.TryGetValue(d.UpgradeCode, out var availablePackageVersions);
                return this.GetVersionToFullfillDependency(d, availablePackageVersions, versionsForPackages);
            }).WhereNotNull();
            theProduct.Products = packages.Select(o => this.Map(o, packagesByUpgradeCode, versionsForPackages)).ToList();
        }

        return theProduct;
    }

    private SoftwarePackage? GetVersionToFullfillDependency(SoftwarePackageDependency dependency, List<SoftwarePackage>? availablePackageVersions, Dictionary<Guid, string> versionsForPackages)
    {
        // Throws when the dependency's upgrade code has no packages in the cache.
        Guard.Against.NullOrEmpty(availablePackageVersions);
        // Without a recorded minimum the dependency cannot be matched, so it is logged and
        // skipped.
        if (!versionsForPackages.TryGetValue(dependency.UpgradeCode, out string? versionToMatch))
        {
            VmsLogger.Logger(this).Warning("Non default min-version of {UpgradeCodeId} was not defined.", dependency.UpgradeCode);
            return null;
        }

        // This is plain string equality, so "2.0" does not match "2.0.0". When several packages
        // match, the first one in cache order is returned.
        var packagesListToReturn = availablePackageVersions.Where(package => package.Version == versionToMatch).ToList();
        if (packagesListToReturn.Count == 0)
        {
            VmsLogger.Logger(this).Warning("Unable to find the correct package of {UpgradeCodeId}, version {Version}.", dependency.UpgradeCode, dependency.MinVersion);
        }

        return packagesListToReturn.FirstOrDefault();
    }

    /// <summary>
    /// Maps a package argument to a software option.
    /// </summary>
    /// <param name="a">The argument to map.</param>
    /// <returns>A software option.</returns>
    private SoftwareOption MapOption(PackageArgument a) => new()
    {
        Key = a.Name,
        Value = GetValueFromRegistry(a),
        ValidWorkflow = MapValidAction(a.SupportedCurrentState, a.SupportedTargetState),
    };

    /// <summary>
    /// Gets the value from the registry otherwise uses the default.
    /// </summary>
    /// <param name="arg">The argument used to get a registry value.</param>
    private string? GetValueFromRegistry(PackageArgument arg)
    {
        // Only three argument names read the registry. Every other name, and every case with no
        // usable registry value, falls back to arg.DefaultValue.
        switch (arg.Name)
        {
            case "SHOULDRUNCLIENTATSTARTUP":
                List<string> names = new();
                names.Add("Galrarel Control Center Client");
                return GetStartupRegistryValue(names) ?? arg.DefaultValue;
            case "SHOULDRUNMATRIXATSTARTUP":
                List<string> matrixStartupnames = new();
                matrixStartupnames.Add("Galrarel Unity Virtual Matrix");
                matrixStartupnames.Add("Galrarel Control Center Virtual Matrix");
                return GetStartupRegistryValue(matrixStartupnames) ?? arg.DefaultValue;
            case "SHOULDSENDUSAGEDATA":
                this.registryProxy.TryGetValue(IRegistryProxy.Root.LocalMachine, @"SOFTWARE\Galrarel\ControlCenter", "SHOULDSENDUSAGEDATA", out string? usageDataShouldSendWow);
                this.registryProxy.TryGetValue(IRegistryProxy.Root.CurrentUser, @"SOFTWARE\Galrarel\ControlCenter", "SHOULDSENDUSAGEDATA", out string? usageDataShouldSendCurrentUser);
                // The current-user value takes precedence over the local-machine value, and either
                // one is normalised through bool parsing. For example, a user value of "false"
                // with a machine value of "true" returns "False", while a user value of "maybe"
                // defers to the machine value.
                if (bool.TryParse(usageDataShouldSendCurrentUser, out bool valueNowUser))
                {
                    return valueNowUser.ToString();
                }
                else if (bool.TryParse(usageDataShouldSendWow, out bool valueNowLocalMachine))
                {
                    return valueNowLocalMachine.ToString();
                }

                return arg.DefaultValue;
            default:
                return arg.DefaultValue;
        }
    }

    /// <summary>
    /// Checks the names in order under the Windows startup-approved Run key. The first name with a
    /// non-null binary value decides the result, and null means none was found.
    /// </summary>
    private string? GetStartupRegistryValue(List<string> valueNames)
    {
        foreach (var valueName in valueNames)
        {
            if (this.registryProxy.TryGetValue(IRegistryProxy.Root.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run", valueName, out byte[]? value))
            {
                if (value is null)
                {
                    continue;
                }

                // Only an exact byte match with this fixed pattern yields "True"; any other bytes
                // yield "False".
                var useStartup = Convert.ToHexString(value) == "020000000000000000000000";
                return useStartup.ToString();
            }
        }

        return null;
    }

    internal static InstallerWorkflow MapValidAction(SoftwareUpdateState? supportedCurrentState, SoftwareUpdateState supportedTargetState)
    {
        // A target of Error maps to Cancel, and Installed to Installed maps to Upgrade. Everything
        // else maps to Install, including an Installed target whose current state is null.
        return supportedTargetState switch
        {
            SoftwareUpdateState.Error => InstallerWorkflow.Cancel,
            SoftwareUpdateState.Installed when supportedCurrentState == SoftwareUpdateState.Installed => InstallerWorkflow.Upgrade,
            _ => InstallerWorkflow.Install,
        };
    }
}
