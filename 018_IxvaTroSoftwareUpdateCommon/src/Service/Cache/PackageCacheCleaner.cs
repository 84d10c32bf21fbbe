using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

// An eager singleton, so it is created at start and listens to the cache's download events.
[Component(Lifetime = ComponentLifetime.Singleton)]
public sealed class PackageCacheCleaner : IDisposable
{
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly IPackageCache packageCache;
    private readonly TaskSerializer taskSerializer;

    public PackageCacheCleaner(IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider, IPackageCache packageCache)
    {
        this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider);
        this.packageCache = Guard.Against.Null(packageCache);
        taskSerializer = new TaskSerializer();

        this.packageCache.IsDownloadingComponentsHandler += PackageCache_IsDownloadingComponentsHandler;
    }

    public void Dispose()
    {
        // Unsubscribing keeps the cache from calling back into a disposed cleaner.
        packageCache.IsDownloadingComponentsHandler -= PackageCache_IsDownloadingComponentsHandler;
    }

    private void PackageCache_IsDownloadingComponentsHandler(object sender, DownloadEventArgs e)
    {
        // Keep this event subscription synchronous.
        if (e.IsDownloading is not false)
        {
            // Null marks progress reports and true a download start; only false, a finished
            // download, triggers a clean.
            return;
        }

        // Cleans are queued under the upgrade code, and the returned task is not awaited here, so
        // the download event handler returns at once.
        taskSerializer.Enqueue(e.Package.UpgradeCode, () => Clean(e.Package)).RunAsync();
    }

    /// <summary>
    /// Sorting on (parsed, version) ranks parseable versions above unparseable ones, so Skip(1)
    /// always keeps the highest valid version, and the just-added package is kept by Id even when
    /// older.
    /// </summary>
    private async Task Clean(SoftwarePackage mostRecentlyAddedPackage)
    {
        using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
        var softwarePackageRepo = unitOfWork.GetRepository<SoftwarePackage>();

        var repoItems = await softwarePackageRepo.ListAsync(SoftwarePackageSpecification.WithUpgradeCodes(mostRecentlyAddedPackage.UpgradeCode))
                                                 .ConfigureAwait(false);

        VmsLogger.Logger(this).Debug("Retrieved {Count} items for {UpgradeCode}", repoItems.Count, mostRecentlyAddedPackage.UpgradeCode);

        // find items older than the most recent, skipping the first two.
        // by specification, the first one is wrongly assumed to be the npcp added to the cache, and don't want to delete
        // that one, and the second item is the most current which we want to keep as a reference version.
        repoItems.OrderByDescending(p => (ExtendedSemVer2.TryParse(p.Version, out var v), v))
                 .Skip(1)
                 .Where(p => !mostRecentlyAddedPackage.Id.Equals(p.Id, StringComparison.Ordinal))
                 .ForEach(i => packageCache.Remove(i, false));
    }

    [EnsureStableStateForTest]
    public async Task WaitForCleaner(CancellationToken token = default)
    {
        // The token is only checked before waiting; it cannot cancel the wait itself.
        token.ThrowIfCancellationRequested();
        await taskSerializer.AwaitCompletion().ConfigureAwait(false);
    }
}
