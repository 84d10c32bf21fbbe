/*
 * Moves pending entities from in-memory caches into the database through a unit of work that
 * `ISharedRepositoryWithCacheService` hands to a callback. The public methods only pick a callback
 * and pass it to `InvokeOnRepositoryWithCache`. There are two flush styles: one upserts all ready
 * entities in a single call, and the other adds them one at a time and tolerates failures. The
 * policy flush first updates state flags on the policy, role, join and access-entry holders, then
 * flushes the five caches in a fixed order.
 */
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Models.Entities;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using Microsoft.EntityFrameworkCore;
using IxvaTro.Common.Logging;

namespace IxvaTro.AccCompat.Concurrency;

public static class RepositoryCacheHelper
{
    /// <summary>
    /// When `addOrUpdate` is true, ready entities are upserted and any failure propagates.
    /// Otherwise each one is added separately and failures are logged at warning level.
    /// </summary>
    public static async Task FlushCacheToDb<T>(ISharedRepositoryWithCacheService repoService, bool addOrUpdate = false) where T : EntityWithId
    {
        Guard.Against.Null(repoService);

        var flusher =
            (IDataAccessUnitOfWork w, List<IPendingEntityHolder> c) =>
                FlushCacheBlindAddToDb<T>(w, c);

        await (
            addOrUpdate
                ? repoService.InvokeOnRepositoryWithCache<T>(FlushCacheAddOrUpdateToDb<T>)
                : repoService.InvokeOnRepositoryWithCache<T>(flusher)
        )
        .ConfigureAwait(false);
    }

    /// <summary>
    /// Always uses the per-entity add path, and lets the caller lower failure and summary logs to
    /// debug level. Its constraint is `EntityBase`, which is looser than the `EntityWithId` that
    /// the upsert path needs.
    /// </summary>
    public static async Task FlushCacheBlindToDb<T>(ISharedRepositoryWithCacheService repoService, bool logAtDebugLevel)
        where T : EntityBase
    {
        Guard.Against.Null(repoService);

        var flusher =
            (IDataAccessUnitOfWork w, List<IPendingEntityHolder> c) =>
                FlushCacheBlindAddToDb<T>(w, c, logAtDebugLevel);

        await repoService.InvokeOnRepositoryWithCache<T>(flusher).ConfigureAwait(false);
    }

    /// <summary>
    /// Registers a single callback over the five related caches so that their flags can be
    /// cross-linked before any of them is written.
    /// </summary>
    public static Task FlushExtendedPolicyToDb(ISharedRepositoryWithCacheService repoService)
    {
        Guard.Against.Null(repoService);

        return repoService.InvokeOnRepositoryWithCache<
            Policy,
            Role,
            PolicyGroupJoin,
            PolicyRoleJoin,
            AccessEntry>(FlushReadyPolicyToDb);
    }

    #region Private

    /// <summary>
    /// Upserts every ready holder's non-null entity in one repository call. Both catch blocks log
    /// the error and rethrow, so cache removal is skipped and the ready holders stay in the cache
    /// for a later flush.
    /// </summary>
    private static async Task FlushCacheAddOrUpdateToDb<T>(IDataAccessUnitOfWork work, List<IPendingEntityHolder> cache) where T : EntityWithId
    {
        var repo = work.GetRepository<T>();
        var ready = cache.Where(holder => holder.IsReady).ToList();
        // Returns early when nothing is ready, which avoids an empty upsert and a removal pass.
        if (!ready.Any())
        {
            return;
        }

        try
        {
            var entities = ready.Where(holder => holder.Entity != null).Select(holder => (T)holder.Entity!).ToList();
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Debug("Upserting {UpsertCount} entities of type {Type} from cache to DB...", entities.Count, typeof(T));
            await repo.UpsertRangeAsync(entities).ConfigureAwait(false);
        }
        catch (DbUpdateException e)
        {
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Error(e, "Update fails with exception");
            throw;
        }
        catch (Exception e)
        {
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Error(e, "Add failed with unexpected exception occurred");
            throw;
        }

        // Reached only after a successful upsert. It removes holders whose `IsReady` is true at
        // this point, including any ready holder whose entity was null.
        var removed = cache.RemoveAll(holder => holder.IsReady);
        if (removed > 0)
        {
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Information("Flushed {NumRemoved} {Type} entries to table", removed, typeof(T));
        }
    }

    /// <summary>
    /// Adds entities one by one, so one failing row does not stop the others. A successful add sets
    /// `EntityInDb` on its holder. A failed add is logged and not retried here.
    /// </summary>
    private static async Task FlushCacheBlindAddToDb<T>(IDataAccessUnitOfWork work, List<IPendingEntityHolder> cache, bool logAtDebugLevel = false) where T : EntityBase
    {
        var repo = work.GetRepository<T>();
        // `ToList` takes a snapshot of the ready holders, because `cache` is modified after the
        // loop.
        foreach (var holder in cache.Where(holder => holder.IsReady).ToList())
        {
            var entity = (T?)holder.Entity;
            if (entity == null)
            {
                continue;
            }

            try
            {
                await repo.AddAsync(entity).ConfigureAwait(false);
                holder.States |= PendingEntityStates.EntityInDb;
            }
            catch (DbUpdateException e)
            {
                Log(logAtDebugLevel, "Add to table fails with exception", e);
            }
            catch (Exception e)
            {
                Log(logAtDebugLevel, "Add failed with unexpected exception occurred", e);
            }
        }

        // `IsReady` is evaluated again here, after the `EntityInDb` flags have been set. The
        // result of that property decides which holders are dropped.
        var removed = cache.RemoveAll(holder => holder.IsReady);
        if (removed > 0)
        {
            var header = $"Flushed {removed} {typeof(T)} entries to table";
            if (logAtDebugLevel)
            {
                VmsLogger.Logger(typeof(RepositoryCacheHelper)).Debug(header);
            }
            else
            {
                VmsLogger.Logger(typeof(RepositoryCacheHelper)).Information(header);
            }
        }
    }

    /// <summary>
    /// Exceptions are logged at debug level when the caller asked for quiet logging, and at warning
    /// level otherwise.
    /// </summary>
    private static void Log(bool logAtDebugLevel, string message, Exception ex)
    {
        if (logAtDebugLevel)
        {
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Debug(ex, message);
        }
        else
        {
            VmsLogger.Logger(typeof(RepositoryCacheHelper)).Warning(ex, message);
        }
    }

    /// <summary>
    /// For each ready policy, the group joins, role joins and access entries that carry its
    /// `PolicyId` are marked `PolicyInDb`.
    /// </summary>
    private static async Task FlushReadyPolicyToDb(IDataAccessUnitOfWork work, List<IPendingEntityHolder> policyCache, List<IPendingEntityHolder> roleCache,
        List<IPendingEntityHolder> pgjCache, List<IPendingEntityHolder> prjCache, List<IPendingEntityHolder> aeCache)
    {
        var policyRepo = work.GetRepository<Policy>();

        foreach (var policyHolder in policyCache)
        {
            if (!policyHolder.IsReady)
            {
                continue;
            }

            var policy = (Policy?)policyHolder.Entity;
            pgjCache.ForEach(holder =>
            {
                if ((holder.Entity as PolicyGroupJoin)?.PolicyId == policy?.Id)
                {
                    holder.States |= PendingEntityStates.PolicyInDb;
                }
            });
            var hasRoleJoin = false;
            prjCache.ForEach(holder =>
            {
                if ((holder.Entity as PolicyRoleJoin)?.PolicyId == policy?.Id)
                {
                    holder.States |= PendingEntityStates.PolicyInDb;
                    hasRoleJoin = true;
                }
            });
            // A ready policy with no role join gets a new join built from the policy's `Id` in
            // both arguments. The join starts as `PolicyRoleJoinReady` plus `PolicyInDb`.
            if (!hasRoleJoin)
            {
                var joinHolder = new PendingEntityHolder<PolicyRoleJoin>(new PolicyRoleJoin(policy.Id, policy.Id), PendingEntityStates.PolicyRoleJoinReady);
                joinHolder.States |= PendingEntityStates.PolicyInDb;
                prjCache.Add(joinHolder);
            }

            aeCache.ForEach(holder =>
            {
                if ((holder.Entity as AccessEntry)?.PolicyId == policy?.Id)
                {
                    holder.States |= PendingEntityStates.PolicyInDb;
                }
            });
        }

        // Iterates every role holder, ready or not, and makes sure each role has a role join. A
        // missing join is created from the role's `Id` in both arguments.
        foreach (var roleHolder in roleCache)
        {
            var role = (Role?)roleHolder.Entity;
            var joinHolder = prjCache.Find(join => (join.Entity as PolicyRoleJoin)?.RoleId == role?.Id);
            if (joinHolder == null)
            {
                joinHolder = new PendingEntityHolder<PolicyRoleJoin>(new PolicyRoleJoin(role.Id, role.Id), PendingEntityStates.PolicyRoleJoinReady);
                prjCache.Add(joinHolder);
            }

            // The policy stored under the role's `Id` is looked up. If it exists and is not
            // `IsUnity`, it can supply an empty role name, and it marks the role as
            // `RoleNameReady` and its join as `PolicyInDb`.
            var ogPolicy = await policyRepo.GetByIdAsync(role.Id).ConfigureAwait(false);
            if (ogPolicy is { IsUnity: false })
            {
                if (role.Name.IsNullOrEmpty())
                {
                    role.Name = ogPolicy.Name;
                }

                roleHolder.States |= PendingEntityStates.RoleNameReady;
                joinHolder.States |= PendingEntityStates.PolicyInDb;
            }

            // Only a role that is ready at this point flags its joins with `RoleInDb`.
            if (roleHolder.IsReady)
            {
                prjCache.ForEach(joinHolder =>
                {
                    if ((joinHolder.Entity as PolicyRoleJoin)?.RoleId == role.Id)
                    {
                        joinHolder.States |= PendingEntityStates.RoleInDb;
                    }
                });
            }
        }

        // These flushes run after all the flags above are set, so readiness reflects them. If an
        // upsert throws, none of the later caches are flushed in this call.
        await FlushCacheAddOrUpdateToDb<Policy>(work, policyCache).ConfigureAwait(false);
        await FlushCacheAddOrUpdateToDb<Role>(work, roleCache).ConfigureAwait(false);
        await FlushCacheBlindAddToDb<PolicyGroupJoin>(work, pgjCache).ConfigureAwait(false);
        await FlushCacheBlindAddToDb<PolicyRoleJoin>(work, prjCache).ConfigureAwait(false);
        await FlushCacheAddOrUpdateToDb<AccessEntry>(work, aeCache).ConfigureAwait(false);
    }

    #endregion
}
