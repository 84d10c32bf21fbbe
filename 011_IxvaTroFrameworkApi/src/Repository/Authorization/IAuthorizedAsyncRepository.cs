using Ardalis.GuardClauses;
using Ardalis.Specification;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Authorization;

/// <summary>
/// Defines a contract for performing basic CRUD operations
/// </summary>
public interface IAuthorizedAsyncRepository<T> : IRepositoryBase<T>, IReadRepositoryBase<T> where T : EntityBase
{
    /// <summary>
    /// Queries the repository with the passed specification
    /// </summary>
    /// <param name="spec">The specification to filter the results</param>
    /// <returns>An <see cref="IQueryable{TEntity}"/> that can further configure how the results are retrieved</returns>
    IQueryable<T> Query(ISpecification<T>? spec = null);
}
