/*
 * Syncs stored packages with an incoming list. UpsertPackages adds unknown packages, backfills a
 * missing Size on known ones and then saves once. DeleteAllOtherPackages removes whatever the
 * AllExcept specification matches. Both writes share a static retry policy.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using Polly;

namespace IxvaTro.SoftwareUpdateCommon.Business;

[Component]
public class SoftwarePackageRepository : IPackageRepository {
    private readonly IAsyncRepository<SoftwarePackage> repository;

    public SoftwarePackageRepository(IAsyncRepository<SoftwarePackage> repository) {
        this.repository = repository;
    }

    /// <summary>
    /// Retries only OptimisticConcurrencyFailedException, up to 3 times (4 attempts in all),
    /// logging each retry count; other errors, or a fourth failure, propagate to the caller.
    /// </summary>
    private static readonly Polly.Retry.AsyncRetryPolicy RetryPolicy = Policy
        .Handle<OptimisticConcurrencyFailedException>()
        .RetryAsync(3, (ex, count) => typeof(SoftwarePackageRepository).Logger().Warning(ex, "Optimistic concurrency failed {Count} time(s); retrying automatically.", count));

    public async Task<IEnumerable<SoftwarePackage>> UpsertPackages(IEnumerable<SoftwarePackage> softwarePackages) {
        var result = new List<SoftwarePackage>();
        // A null sequence throws before any lookup; an empty one still reaches the save and
        // returns an empty list.
        foreach (var package in Guard.Against.Null(softwarePackages)) {
            this.Logger().Information("Syncing package {Package} v{Version}", package.Name, package.Version);
            var existing = await this.repository.GetByIdAsync(package.Id).ConfigureAwait(false);
            switch (existing) {
            case not null:
                // Known packages keep their stored fields; only a null Size is filled from the
                // incoming package.
                if (existing.Size is null) {
                    existing.Size = package.Size; // Migrate old metadata
                }
                break;
            default:
                await this.repository.AddAsync(package).ConfigureAwait(false);
                break;
            }

            // Returns the stored entity for known packages and the passed-in instance for new
            // ones.
            result.Add(existing ?? package);
        }

        // One save after the loop commits every add and backfill together.
        await RetryPolicy.ExecuteAsync(async () => await this.repository.SaveChangesAsync().ConfigureAwait(false)).ConfigureAwait(false);
        return result;
    }

    public async Task<IEnumerable<SoftwarePackage>> DeleteAllOtherPackages(IEnumerable<string> idsToKeep) {
        var packagesToRemove = await this.repository.ListAsync(SoftwarePackageSpecification.AllExcept(Guard.Against.Null(idsToKeep))).ConfigureAwait(false);
        this.Logger().Information("Removing {Count} obsolete packages", packagesToRemove.Count);
        // The list is fetched once before the retry, so a retried delete reuses it without
        // querying again.
        await RetryPolicy.ExecuteAsync(async () => await this.repository.DeleteRangeAsync(packagesToRemove).ConfigureAwait(false)).ConfigureAwait(false);
        return packagesToRemove;
    }
}
