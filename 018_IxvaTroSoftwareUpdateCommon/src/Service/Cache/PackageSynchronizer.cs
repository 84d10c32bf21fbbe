/*
 * Brings the package database in line with a set of packages that comes from the upstream feed or
 * from an offline bundle manifest. Synchronize lets one caller in at a time; it can first delete
 * packages that neither the selected updates nor the new set refer to, drops their cache entries,
 * and then upserts the new set. LoadCustomBundle fills the cache from the files beside a manifest,
 * verifies them when a verifier exists, and then synchronizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Ardalis.Specification;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.Zalvivan.Common.Mapping;
using NewSoftwarePackages = Zalvivan.V1.NewSoftwarePackages;
using TqSoftwarePackage = Zalvivan.V1.SoftwarePackage;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

[Component]
public sealed class PackageSynchronizer : IPackageSynchronizer
{
    private readonly IPackageCache packageCache;
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly IConfigurationMonitor<PackageSynchronizerConfig> configuration;
    private readonly IMapper mapper;
    private readonly ISoftwareVerifier? softwareVerifier;
    /// <summary>
    /// Has one permit, so only one Synchronize body runs at a time; Dispose disposes it.
    /// </summary>
    private readonly SemaphoreSlim serializer = new(1, 1);

    public PackageSynchronizer(IPackageCache packageCache, IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider, IConfigurationMonitor<PackageSynchronizerConfig> configuration, IMapper mapper, ISoftwareVerifier? softwareVerifier = null)
    {
        this.packageCache = packageCache;
        this.unitOfWorkProvider = unitOfWorkProvider;
        this.configuration = configuration;
        this.mapper = mapper;
        this.softwareVerifier = softwareVerifier;
    }

    public void Dispose()
    {
        serializer.Dispose();
    }

    /// <summary>
    /// Reads the whole manifest as text and returns only its Included list; file and parse errors
    /// propagate.
    /// </summary>
    private static async Task<List<TqSoftwarePackage>> LoadManifestPackages(string manifestPath)
    {
        var tqPkgs = JsonSerialization.Deserialize<NewSoftwarePackages>(await File.ReadAllTextAsync(manifestPath)
                                                                                  .ConfigureAwait(false));
        return tqPkgs.Included;
    }

    public async Task<IEnumerable<SoftwarePackage>> GetOfflineManifestPackages(string manifestPath)
    {
        var tqPkgs = await LoadManifestPackages(manifestPath).ConfigureAwait(false);
        return tqPkgs.Select(p => mapper.MapNew<SoftwarePackage>(p));
    }

    public async Task<IReadOnlyList<SoftwarePackage>> Synchronize(IEnumerable<SoftwarePackage> newSoftwarePackages)
    {
        // PackageSynchronizer is a singleton in the portal process and is likely to
        // have reentrant calls to Synchronize. We add a timeout of 30 seconds (configurable)
        // to the semaphore acquisition and skip this operation otherwise.
        if (!await serializer.WaitAsync(configuration.Config.SerializerWaitTimeout).ConfigureAwait(false))
        {
            VmsLogger.Logger(this).Warning("Another thread is synchronizing; skipping this attempt.");
            // A skipped run touches neither the database nor the cache, and its empty list can't
            // be told apart from an empty upsert result.
            return new List<SoftwarePackage>(0);
        }

        // The try starts only after the wait has succeeded, so the finally releases a permit this
        // call really holds.
        try
        {
            using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            var softwarePackageRepo = unitOfWork.ServiceProvider.GetRequiredService<IPackageRepository>();

            if (configuration.Config.DoCleanup)
            {
                var softwareUpdateRepo = unitOfWork.GetRepository<SoftwareUpdate>();

                var userSpecified = await softwareUpdateRepo.ListAsync(SoftwareUpdateSpecification.CurrentInstalledOrPendingOrFailedSoftware())
                                                            .ConfigureAwait(false);

                // Example: updates that refer to A and B, with new packages B and C, give the
                // keep-list A, B, C, and every other package row is deleted.
                var userOrNewIds = userSpecified.Select(p => p.SoftwarePackageId)
                                                .Concat(newSoftwarePackages.Select(p => p.Id)).Distinct();
                var deletedPackages = await softwarePackageRepo.DeleteAllOtherPackages(userOrNewIds).ConfigureAwait(false);
                // Database rows go first, then the cache entries of exactly the deleted packages,
                // management modules included.
                deletedPackages.ToList().ForEach(p => packageCache.Remove(p, removeManagementModule: true));
            }

            // The upsert runs whether or not cleanup ran, and its result is copied into a list
            // before the unit of work is disposed.
            return (await softwarePackageRepo.UpsertPackages(newSoftwarePackages).ConfigureAwait(false)).ToList();
        }
        finally
        {
            serializer.Release();
        }
    }

    public async Task SynchronizeWithUpstream()
    {
        // The synchronized list is discarded, so a sync skipped on lock timeout passes here
        // without notice.
        var packages = await packageCache.FetchPackagesFromUpstream().ConfigureAwait(false);
        await Synchronize(packages).ConfigureAwait(false);
    }

    public async Task<bool> LoadCustomBundle(string manifestPath, bool copy = true)
    {
        try
        {
            // IO, access, argument or invalid-operation errors from reading or mapping the
            // manifest land in the catch and give false.
            var packages = (await GetOfflineManifestPackages(manifestPath).ConfigureAwait(false)).ToList();
            // The package files lie beside the manifest, under the names the manifest gives them.
            var bundleDirectory = Path.GetDirectoryName(Path.GetFullPath(manifestPath))!;
            // Meta packages get no file handling here but still reach Synchronize with the rest.
            foreach (var package in packages.Where(p => p.Type != SoftwarePackageType.Meta))
            {
                // A package without a FileName falls back to its default name; once copied,
                // verification checks the cache path AddPackage returned, and with copy false it
                // checks this bundle file.
                var file = Path.Combine(bundleDirectory, package.FileName ?? package.DefaultFilename());
                if (copy && !packageCache.IsPackageInCache(package))
                {
                    await using var stream = File.OpenRead(file);
                    file = await packageCache.AddPackage(package, stream, CancellationToken.None).ConfigureAwait(false);
                }

                // Only Custom packages carry a management module, and it is copied only when copy
                // is set and the cache lacks it.
                if (copy && package.Type == SoftwarePackageType.Custom && !packageCache.IsPackageManagementModuleInCache(package))
                {
                    var module = Path.Combine(bundleDirectory, package.ManagementModuleFileName ?? package.DefaultManagementModuleFilename());
                    await using var moduleStream = File.OpenRead(module);
                    await packageCache.AddManagementModule(package, moduleStream, moduleStream.Length, CancellationToken.None).ConfigureAwait(false);
                }

                // A failure returns before Synchronize, so no package of this bundle is written to
                // the database, but files copied for earlier packages stay in the cache.
                if (softwareVerifier != null && !await softwareVerifier.VerifyFiles(package, file).ConfigureAwait(false))
                {
                    VmsLogger.Logger(this).Warning("Custom bundle file {File} failed verification", file);
                    return false;
                }
            }

            // Returns true even when Synchronize skipped on lock timeout.
            await Synchronize(packages).ConfigureAwait(false);
            return true;
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or InvalidOperationException or ArgumentException)
        {
            VmsLogger.Logger(this).Warning(e, "Loading custom bundle {Manifest} failed", manifestPath);
            return false;
        }
    }
}
