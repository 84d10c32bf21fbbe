/*
 * Opens units of work, each wrapping a new dependency-injection scope. Repositories obtained from
 * a unit of work are resolved from its scope, and disposing the unit of work disposes that scope
 * along with the services it created.
 */
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

public class InMemoryUnitOfWorkProvider : IUnitOfWorkProvider<IDataAccessUnitOfWork>
{
    private readonly IServiceProvider serviceProvider;

    public InMemoryUnitOfWorkProvider(IServiceProvider serviceProvider)
    {
        this.serviceProvider = serviceProvider;
    }

    public IDataAccessUnitOfWork BeginUnitOfWork()
    {
        return new UnitOfWork(serviceProvider.CreateScope());
    }

    private sealed class UnitOfWork : IDataAccessUnitOfWork
    {
        private readonly IServiceScope serviceScope;
        public IServiceProvider ServiceProvider => serviceScope.ServiceProvider;

        public UnitOfWork(IServiceScope serviceScope)
        {
            this.serviceScope = serviceScope;
        }

        public void Dispose()
        {
            serviceScope.Dispose();
        }

        public IAsyncRepository<T> GetRepository<T>() where T : EntityBase
        {
            // GetRequiredService throws when no IAsyncRepository of T is registered.
            return serviceScope.ServiceProvider.GetRequiredService<IAsyncRepository<T>>();
        }

        public ISingletonRepository<T> GetSingletonRepository<T>() where T : EntityWithId, new()
        {
            // Builds a new SingletonRepository on each call and fills its constructor parameters
            // from the scope. The repository itself does not need to be registered.
            return ActivatorUtilities.CreateInstance<SingletonRepository<T>>(serviceScope.ServiceProvider);
        }
    }
}
