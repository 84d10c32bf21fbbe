/*
 * Adds change tracking, change notification and locked persistence on top of the in-memory
 * repository, leaving subclasses to decide how Items are written through Serialize. Reads snapshot
 * each tracked entity. SaveChangesAsync writes first, then compares dirty tracked entities with
 * their snapshots to raise modified notifications and marks them saved.
 */
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using Ardalis.GuardClauses;
using DotNext.Threading;
using IxvaTro.Common.Collections;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using Newtonsoft.Json;
using AsyncLock = DotNext.Threading.AsyncLock;

namespace IxvaTro.Framework.Kernel.FileRepository;

public abstract class JsonFileBackedRepositoryBase<T> : InMemoryRepository<T>
    where T : EntityBase
{
    private readonly ConcurrentDictionary<T, T> trackedEntities = new();
    private readonly FileRepositoryChangeNotifier<T> changeNotifier;
    /// <summary>
    /// This is static in a generic class, so one semaphore is shared by every instance built over
    /// the same T, including both file-backed subclasses.
    /// </summary>
    protected static SemaphoreSlim IoLock { get; } = new(1, 1);

    protected AsyncLock LockObject { get; } = AsyncLock.Exclusive();

    protected JsonFileBackedRepositoryBase(
        JsonSerializerSettings serializerSettings,
        IRepositoryChangeNotifier<T> changeNotifier,
        ICollection<T> items)
        : base(items)
    {
        SerializerSettings = serializerSettings;
        // Notifications are sent only when the injected notifier is a
        // FileRepositoryChangeNotifier<T>. Any other implementation casts to null and is ignored.
        this.changeNotifier = changeNotifier as FileRepositoryChangeNotifier<T>;
    }

    protected JsonSerializerSettings SerializerSettings { get; }

    public override async Task<T> AddAsync(T entity, CancellationToken cancellationToken = default)
    {
        var result = await base.AddAsync(entity, cancellationToken).ConfigureAwait(false);
        // Raised right after the in-memory add, before anything is saved.
        changeNotifier?.OnAdded(result);
        return result;
    }

    public override async Task<int> DeleteAsync(T entity, CancellationToken cancellationToken = default)
    {
        var result = await base.DeleteAsync(entity, cancellationToken).ConfigureAwait(false);
        changeNotifier?.OnRemoved(entity);
        return result;
    }

    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        // Every save acquires the instance lock first and the shared I/O lock second.
        using var _ = await LockObject
            .AcquireAsync(cancellationToken)
            .ConfigureAwait(false);

        await IoLock.WaitAsync(cancellationToken).ConfigureAwait(false);
        using var __ = Disposable.Create(() => IoLock.Release());
        var result = 0;
        await Serialize(cancellationToken).ConfigureAwait(false);

        // this is needed because we're writing to the Dictionary in parallel with this ForEach - concurrency issue meant some of the records weren't being updated
        trackedEntities.Where(kv => kv.Key.IsDirty())
            .ForEach(
                (modified, original) =>
                {
                    // notify changes
                    changeNotifier?.OnModified(original, modified);
                    // Tracked entities are keys and their OnRead clones are values, so the
                    // notifier gets the snapshot as original and the live entity as modified. Each
                    // entity is then marked saved and untracked.
                    modified.AfterSaving();
                    trackedEntities.TryRemove(modified, out var _);
                    // Only tracked modified entities are counted. New or untracked entities are
                    // saved but add nothing to the result.
                    result++;
                });

        // Untracked entities (new ones, ones read with noTracking) were written too; marked saved,
        // a later save neither writes nor concurrency-checks them again.
        foreach (var entity in Items.Where(e => e.IsDirty()))
        {
            entity.AfterSaving();
        }

        return result;
    }

    protected override T OnRead(T original, bool noTracking = false)
    {
        if (!noTracking)
        {
            Guard.Against.Null(original, nameof(original));
            // Re-reading the same entity replaces its snapshot, so the comparison baseline is
            // always the latest read.
            trackedEntities[original] = (T)original.Clone();
        }
        return original;
    }

    protected override void Reset()
    {
        trackedEntities.Clear();
    }

    protected abstract Task Serialize(CancellationToken cancellationToken);
}
