/*
 * Adds repository helpers that build Ardalis specifications on the fly. One fetches the first
 * entity of a type, and the other returns a query narrowed to a single id.
 */
using Ardalis.GuardClauses;
using Ardalis.Specification;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Extensions;

public static class AsyncRepositoryExtension
{
    public static async Task<TResult> FirstOrDefaultAsync<TResult>(
        this IAsyncRepository<TResult> repository)
        where TResult : EntityBase
    {
        return await Ardalis.GuardClauses.Guard.Against.Null(repository)
            .FirstOrDefaultAsync(
                SingletonSpecification<TResult>.TakeOne()
            ).ConfigureAwait(false);
    }

    public static IQueryable<T> QueryById<T>(this IAsyncRepository<T> repository, string id)
        where T : EntityWithId
    {
        return Ardalis.GuardClauses.Guard.Against.Null(repository)
            .Query(new SpecById<T>(id));
    }

    /// <summary>
    /// A specification with a single Where clause that compares Id to the given string. It has no
    /// ordering or paging, so a unique id yields zero or one entity.
    /// </summary>
    private class SpecById<T> : Specification<T> where T : EntityWithId
    {
        public SpecById(string id)
        {
            Query.Where(e => e.Id == id);
        }
    }
}
