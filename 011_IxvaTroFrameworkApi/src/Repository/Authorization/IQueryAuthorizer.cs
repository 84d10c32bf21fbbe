/*
 * Returns nothing, so any added query changes the passed specification itself.
 */
using Ardalis.Specification;

namespace IxvaTro.Framework.Api.Repository.Authorization;

public interface IQueryAuthorizer<TEntity>
{
    void AppendAuthQueryToSpecification(
        ISpecification<TEntity> specification);
}
