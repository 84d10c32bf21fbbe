using Ardalis.GuardClauses;
using Ardalis.Specification;
using Microsoft.Extensions.Logging;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

/// <summary>
/// Defines a contract for performing basic CRUD operations
/// </summary>
public interface IAsyncRepository<T> : IRepositoryBase<T>, IReadRepositoryBase<T> where T : EntityBase
{
    /// <summary>
    /// Upsert inserts the entity when no matching record exists and updates it otherwise, returning
    /// the stored entity.
    /// </summary>
    Task<T> UpsertAsync(
        T entity,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// The specification selects the existing record to update in place of matching by the entity
    /// itself.
    /// </summary>
    Task<T> UpsertAsync(
        T entity,
        ISpecification<T> specification,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Items must carry an id, since EntityWithId is required here, so each can be matched to a
    /// stored record.
    /// </summary>
    Task<IEnumerable<T>> UpsertRangeAsync<TWithId>(
        IEnumerable<TWithId> entities,
        CancellationToken cancellationToken = default)
        where TWithId : EntityWithId, T;

    /// <summary>
    /// Queries the repository with the passed specification
    /// </summary>
    /// <param name="spec">The specification to filter the results</param>
    /// <returns>An <see cref="IQueryable{TEntity}"/> that can further configure how the results are retrieved</returns>
    IQueryable<T> Query(ISpecification<T>? spec = null);

    /// <summary>
    /// Reports the size of the backing store in bytes; the call is synchronous.
    /// </summary>
    long GetDatabaseSizeInBytes();
}
