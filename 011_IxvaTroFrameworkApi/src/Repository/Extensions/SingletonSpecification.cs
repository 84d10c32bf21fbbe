/*
 * Builds a specification whose only effect is to limit a query to one result, with no filter or
 * ordering. The only way to get one is the TakeOne factory.
 */
using Ardalis.Specification;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Extensions;

internal class SingletonSpecification<TEntity> : Specification<TEntity>, ISingletonSpecification<TEntity>
    where TEntity : EntityBase
{
    private SingletonSpecification()
    {
    }

    public static SingletonSpecification<TEntity> TakeOne()
    {
        var query = new SingletonSpecification<TEntity>();

        query.Query.Take(1);

        return query;
    }
}
