/*
 * Declares read-only data access for entities of type T, combining OData query options with
 * optional Ardalis specifications; GetQuery builds untyped queryables, while ListAsync and
 * FirstOrDefaultAsync run them asynchronously.
 */
using Ardalis.Specification;
using Microsoft.AspNetCore.OData.Query;

namespace IxvaTro.Framework.Api.Repository
{
    public interface IReadOnlyRepository<T>
    {
        IQueryable GetQuery(ODataQueryOptions<T> options, Specification<T>? specification, CancellationToken token);

        IQueryable GetQuery<TResult>(ODataQueryOptions<TResult> options, Specification<T, TResult>? specification, CancellationToken token);

        Task<ICollection<T>> ListAsync(ISpecification<T>? specification, ODataQueryOptions<T> options, CancellationToken token);

        Task<T?> FirstOrDefaultAsync(ISpecification<T>? specification, ODataQueryOptions<T> options, CancellationToken token);
    }
}
