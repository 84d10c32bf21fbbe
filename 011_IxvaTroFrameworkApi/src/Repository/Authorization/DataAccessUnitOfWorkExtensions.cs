/*
 * Gets the authorization-aware repository for an entity type from the unit of work's service
 * provider. It throws if the unit of work is null or if no IAuthorizedAsyncRepository<T> is
 * registered.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;

namespace IxvaTro.Framework.Api.Repository.Authorization;

public static class DataAccessUnitOfWorkExtensions
{
    public static IAuthorizedAsyncRepository<T> GetRepositoryWithAuth<T>(
        this IDataAccessUnitOfWork unitOfWork)
        where T : EntityWithId
    {
        return Ardalis.GuardClauses.Guard.Against.Null(unitOfWork)
            .ServiceProvider.GetRequiredService<IAuthorizedAsyncRepository<T>>();
    }
}
