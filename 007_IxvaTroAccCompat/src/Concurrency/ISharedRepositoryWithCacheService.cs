using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.AccCompat.Concurrency;

/// <summary>
/// Shared access to data access units of work (repositories) for multi-threaded use,
/// with one or more caches.
/// </summary>
public interface ISharedRepositoryWithCacheService
{
    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with one cache.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, Task> func)
        where T : EntityBase;

    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with two caches.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T1, T2>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase;

    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with three caches.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T1, T2, T3>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase;

    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with four caches.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T1, T2, T3, T4>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase;

    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with five caches.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T1, T2, T3, T4, T5>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase
        where T5 : EntityBase;

    /// <summary>
    /// Invokes a function using an <see cref="IDataAccessUnitOfWork"/> with six caches.
    /// </summary>
    Task InvokeOnRepositoryWithCache<T1, T2, T3, T4, T5, T6>(Func<IDataAccessUnitOfWork, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, List<IPendingEntityHolder>, Task> func)
        where T1 : EntityBase
        where T2 : EntityBase
        where T3 : EntityBase
        where T4 : EntityBase
        where T5 : EntityBase
        where T6 : EntityBase;

    /// <summary>
    /// Counts the cache entries that are ready to be persisted.
    /// </summary>
    int CountReadyCacheEntries<T>() where T : EntityBase;
}
