/*
 * Keeps entities of one type in a collection supplied by the caller and answers repository reads,
 * writes and specification queries against it in memory. Every access to the collection runs under
 * one lock object. Most reads pass each returned entity through the protected OnRead hook, so a
 * subclass can wrap or copy what it hands out, and Reset runs after ReplaceStorage swaps the
 * collection. AddAsync, DeleteAsync and UpdateAsync notify an optional change adapter and then
 * call SaveChangesAsync, which does nothing here and returns 0. Upsert and the compatibility
 * helpers are built on GetByIdAsync, ListAsync, AddAsync and UpdateAsync and do not touch the
 * collection directly.
 */
using System.Linq.Expressions;
using System.Reflection;
using Ardalis.GuardClauses;
using Ardalis.Specification;
using DotNext.Collections.Generic;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository.Authorization;
using IxvaTro.Framework.Api.Repository.Notifications;

namespace IxvaTro.Framework.Api.Repository;

public class InMemoryRepository<T> : IAsyncRepository<T>, Authorization.IAuthorizedAsyncRepository<T> where T : EntityBase
{
    /// <summary>
    /// One shared evaluator applies a specification's filters, ordering and paging to the in-memory
    /// sequence.
    /// </summary>
    private static InMemorySpecificationEvaluator SpecificationEvaluator => InMemorySpecificationEvaluator.Default;
    /// <summary>
    /// The caller owns this collection, so changes it makes outside the repository show up here. It
    /// is not readonly because ReplaceStorage can swap it.
    /// </summary>
    private ICollection<T> items;
    protected IEnumerable<T> Items => this.items;
    /// <summary>
    /// Guards both reads of the collection and the swap in ReplaceStorage, so no query enumerates a
    /// collection while it is being replaced.
    /// </summary>
    private readonly object lockObject = new();
    /// <summary>
    /// When this is null, changes are made without any notification.
    /// </summary>
    private readonly InMemoryChangeNotificationAdapter? changeNotificationAdapter;

    public InMemoryRepository(ICollection<T> items, InMemoryChangeNotificationAdapter? changeNotificationAdapter = null)
    {
        this.items = items;
        this.changeNotificationAdapter = changeNotificationAdapter;
    }

    /// <summary>
    /// The default returns the stored instance itself, so callers get live objects unless a
    /// subclass overrides this. noTracking carries the specification's AsNoTracking flag.
    /// </summary>
    protected virtual T OnRead(T original, bool noTracking = false) => original;

    /// <summary>
    /// Only the Add runs under the lock. The notification, the save and OnRead run after the lock
    /// is released.
    /// </summary>
    public virtual async Task<T> AddAsync(T entity, CancellationToken cancellationToken = default)
    {
        lock (this.lockObject)
        {
            this.items.Add(entity);
        }
        this.changeNotificationAdapter?.OnAdded(entity);
        await this.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
        return this.OnRead(entity);
    }

    public virtual Task<int> CountAsync(ISpecification<T> specification, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            // Evaluation is lazy, so Count() has to run inside the lock for the whole enumeration
            // to finish before another thread can change the collection.
            return Task.FromResult(InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification).Count());
        }
    }

    public Task<int> CountAsync(CancellationToken cancellationToken = default)
    {
        // Count the whole collection
        lock (this.lockObject)
        {
            return Task.FromResult(this.items.Count);
        }
    }

    public virtual Task<int> DeleteAsync(T entity, CancellationToken cancellationToken = default) 
    {
        lock (this.lockObject)
        {
            // Removing an entity that is not present returns false without throwing, and the
            // adapter is still told about the removal.
            this.items.Remove(entity);
        }
        this.changeNotificationAdapter?.OnRemoved(entity);
        // The result is whatever SaveChangesAsync returns (0 by default), not the number of
        // removed entities.
        return this.SaveChangesAsync(cancellationToken);
    }

    public virtual Task<int> DeleteRangeAsync(IEnumerable<T> entities, CancellationToken cancellationToken = default)
    {
        lock (this.lockObject)
        {
            // Each entity is removed one at a time inside a single lock. This overload raises no
            // change notifications.
            entities.ForEach((e => this.items.Remove(e)));
        }
        return this.SaveChangesAsync(cancellationToken);
    }

    public virtual Task<T> GetByIdAsync<TId>(TId id, CancellationToken cancellationToken = default)
    {
        // Stays null when nothing matches, and the null is returned as the task result.
        T entity = default(T);
        lock (this.lockObject)
        {
            // String ids are matched through EntityWithId.Id. OfType skips stored entities that
            // are not EntityWithId, and the match is cast back to T.
            string? idString = id as string;
            if (idString != null)
                entity = this.items.OfType<EntityWithId>().FirstOrDefault(e => e.Id == idString) as T;
            else
            {
                // For entities without Id property or non-string Id
                PropertyInfo prop = typeof(T).GetProperty("Id");
                // If T has no Id property, prop is null and nothing matches. For example, an int
                // id of 5 matches an entity whose Id property holds 5, because the boxed value
                // passes the TId pattern and Equals.
                entity = this.items.FirstOrDefault(e => prop?.GetValue(e) is TId p && p.Equals(id));
            }
        }
        // OnRead is applied once, to the found entity, and only after the lock is released.
        if ((object) entity != null)
            entity = this.OnRead(entity);
        return Task.FromResult(entity);
    }

    public virtual Task<T> GetBySpecAsync(ISpecification<T> specification, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            // Because Select is lazy, FirstOrDefault calls OnRead on the first match only.
            return Task.FromResult(InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification)
                .Select(item => this.OnRead(item, specification.AsNoTracking))
                .FirstOrDefault());
        }
    }

    public virtual Task<TResult> GetBySpecAsync<TResult>(
        ISpecification<T, TResult> specification,
        CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            // Projected results skip OnRead, because the hook only accepts T.
            return Task.FromResult(
                InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification)
                    .FirstOrDefault());
        }
    }

    public virtual Task<List<T>> ListAsync(CancellationToken cancellationToken = default)
    {
        lock (this.lockObject)
        {
            // ToList inside the lock produces a snapshot list. Later changes to the collection do
            // not change it, but the items in it are the OnRead results.
            return Task.FromResult(this.items.Select(item => this.OnRead(item))
                .ToList());
        }
    }

    public virtual Task<List<T>> ListAsync(
        ISpecification<T> specification,
        CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            return Task.FromResult(InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification)
                .Select(item => this.OnRead(item, specification.AsNoTracking))
                .ToList());
        }
    }

    public virtual Task<List<TResult>> ListAsync<TResult>(
        ISpecification<T, TResult> specification,
        CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            IEnumerable<TResult> result = InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification);
            // Distinct runs after evaluation, using the default equality of TResult.
            if (specification != null && specification.IsDistinct())
                result = result.Distinct();
            List<TResult> list = result.ToList();
            return Task.FromResult(list);
        }
    }

    /// <summary>
    /// No persistence happens here. Overriding this changes the result of every add, delete and
    /// update.
    /// </summary>
    public virtual Task<int> SaveChangesAsync(CancellationToken cancellationToken = new CancellationToken())
        => Task.FromResult(0);

    /// <summary>
    /// The collection is not touched, because the entity is expected to be the stored instance that
    /// has already been changed in place. The same object is passed as both the old and the new
    /// value.
    /// </summary>
    public virtual Task<int> UpdateAsync(T entity, CancellationToken cancellationToken = default)
    {
        this.changeNotificationAdapter?.OnModified(entity, entity);
        return this.SaveChangesAsync(cancellationToken);
    }

    public Task<bool> AnyAsync(ISpecification<T> specification, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(specification, nameof (specification));
        lock (this.lockObject)
        {
            return Task.FromResult(InMemoryRepository<T>.SpecificationEvaluator.Evaluate(this.items, specification).Any());
        }
    }

    public Task<bool> AnyAsync(CancellationToken cancellationToken = default)
    {
        lock (this.lockObject)
        {
            return Task.FromResult(this.items.Count > 0);
        }
    }

#region UpsertAsync

    /// <summary>
    /// The entity must be an EntityWithId. If no entity has its string Id it is added; otherwise it
    /// is merged into the stored one, and UpdateAsync runs only when Merge reports a change. The
    /// stored instance, not the argument, is returned.
    /// </summary>
    public async Task<T> UpsertAsync(T entity, CancellationToken cancellationToken = default)
    {
        if (entity is not EntityWithId entityWithId)
            throw new InvalidOperationException($"Entity is not of type \"{nameof (EntityWithId)}\"");
#pragma warning disable CS0612
        T originalEntity = await GetByIdAsync(entityWithId.Id, cancellationToken)
            .ConfigureAwait(false);
#pragma warning restore CS0612
        if (originalEntity == null)
            return await AddAsync(entity, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);
        // Merge acts on whatever GetByIdAsync returned through OnRead.
        if (originalEntity.Merge(entity))
            await UpdateAsync(originalEntity, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);
        return originalEntity;
    }

    /// <summary>
    /// Matches by specification instead of by Id. For example, 0 matches adds the entity, 1 match
    /// merges into it, and 2 matches throw.
    /// </summary>
    public async Task<T> UpsertAsync(
        T entity,
        ISpecification<T> specification,
        CancellationToken cancellationToken = default)
    {
        List<T> list = await ListAsync(specification, cancellationToken)
            .ConfigureAwait(continueOnCapturedContext: false);
        switch (list.Count)
        {
            case 0:
                return await AddAsync(entity, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false);
            case 1:
                T existing = list[0];
                if (existing.Merge(entity))
                    await UpdateAsync(existing, cancellationToken)
                        .ConfigureAwait(continueOnCapturedContext: false);
                return existing;
            default:
                throw new InvalidOperationException(
                    "Specification returned invalid number of entities");
        }
    }

    /// <summary>
    /// Entities are upserted one after another, so a later entity sees earlier adds. Two inputs
    /// with the same Id therefore produce one add followed by one merge.
    /// </summary>
    public async Task<IEnumerable<T>> UpsertRangeAsync<TWithId>(IEnumerable<TWithId> entities, CancellationToken cancellationToken = default) where TWithId : EntityWithId, T
    {
        Guard.Against.Null(entities, nameof (entities));
        List<T> ret = new List<T>();
        foreach (TWithId d in entities)
            ret.Add(
                await UpsertAsync((T) d, cancellationToken)
                    .ConfigureAwait(continueOnCapturedContext: false));
        return ret.ToArray();
    }
#endregion

#region Migration compatibility

    /// <summary>
    /// Blocks on the task's Result. A null specification becomes an EmptySpecification, and the
    /// queryable wraps a snapshot list, not the live collection.
    /// </summary>
    public IQueryable<T> Query(ISpecification<T> spec = null)
        => this.ListAsync(spec ?? new EmptySpecification<T>()).Result
            .AsQueryable();

    /// <summary>
    /// The full list is built before the first item is yielded.
    /// </summary>
    public async IAsyncEnumerable<T> AsAsyncEnumerable(ISpecification<T> specification)
    {
        var items = ListAsync(specification).ConfigureAwait(false);

        foreach (var item in await items)
            yield return item;
    }

    /// <summary>
    /// All adds start together through WhenAll, each taking the lock on its own. The results keep
    /// the input order.
    /// </summary>
    public async Task<IEnumerable<T>> AddRangeAsync(IEnumerable<T> entities, CancellationToken cancellationToken = default)
        => await Task.WhenAll(entities.Select(e => AddAsync(e, cancellationToken)))
            .ConfigureAwait(false);

    /// <summary>
    /// The sum of the SaveChangesAsync results, which is 0 unless that method is overridden.
    /// </summary>
    public async Task<int> UpdateRangeAsync(IEnumerable<T> entities, CancellationToken cancellationToken = default)
        => (await Task.WhenAll(entities.Select(e => UpdateAsync(e, cancellationToken))).ConfigureAwait(false)).Sum();

    /// <summary>
    /// Builds the full matching list and then takes its first element.
    /// </summary>
    public async Task<T> FirstOrDefaultAsync(
        ISpecification<T> specification,
        CancellationToken cancellationToken = default)
        => (await ListAsync(specification, cancellationToken)
            .ConfigureAwait(false))
        .FirstOrDefault();

    public async Task<TResult> FirstOrDefaultAsync<TResult>(
        ISpecification<T, TResult> specification,
        CancellationToken cancellationToken = default)
        => (await ListAsync(specification, cancellationToken)
            .ConfigureAwait(false))
        .FirstOrDefault();

    /// <summary>
    /// SingleOrDefault throws InvalidOperationException when more than one entity matches.
    /// </summary>
    public async Task<T> SingleOrDefaultAsync(
        ISingleResultSpecification<T> specification,
        CancellationToken cancellationToken = default)
        => (await ListAsync(specification, cancellationToken)
            .ConfigureAwait(false))
        .SingleOrDefault();

    public async Task<TResult> SingleOrDefaultAsync<TResult>(
        ISingleResultSpecification<T, TResult> specification,
        CancellationToken cancellationToken = default)
        => (await ListAsync(specification, cancellationToken)
            .ConfigureAwait(false))
        .SingleOrDefault();

#endregion

    /// <summary>
    /// newItems is only read here and is never reassigned.
    /// </summary>
    public void MakeReference(ref ICollection<T> newItems) => this.ReplaceStorage(newItems);

    /// <summary>
    /// The swap and Reset happen under the same lock, so no read can see the new collection before
    /// Reset finishes.
    /// </summary>
    protected void ReplaceStorage(ICollection<T> newItems)
    {
        lock (this.lockObject)
        {
            this.items = newItems;
            this.Reset();
        }
    }

    /// <summary>
    /// A hook for subclasses to clear state derived from the old collection. It runs while the lock
    /// is held.
    /// </summary>
    protected virtual void Reset()
    {
    }

    /// <summary>
    /// Takes a snapshot of the matches first, so removing them does not change a sequence that is
    /// still being enumerated.
    /// </summary>
    public async Task<int> DeleteRangeAsync(
        ISpecification<T> specification,
        CancellationToken cancellationToken = default)
    {
        List<T> list = await this.ListAsync(specification, cancellationToken).ConfigureAwait(false);
        return await this.DeleteRangeAsync(list, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Records live only in memory, so there is no backing store to measure.
    /// </summary>
    public virtual long GetDatabaseSizeInBytes() => 0;
}
