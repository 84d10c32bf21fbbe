/*
 * Wires the JSON file repositories into a service collection: serializer settings, storage
 * configuration, repository registrations with a chosen lifetime, change notifiers and a
 * unit-of-work provider. Each unit of work owns its own DI scope, so scoped repositories resolved
 * through it are shared within that unit and disposed with it.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using System.Diagnostics.CodeAnalysis;
using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using Newtonsoft.Json;

namespace IxvaTro.Framework.Kernel.FileRepository;

public class JsonRepositoryBootstrapper : IContainerBootstrapper, IContainerBootstrapper<IServiceCollection>
{
    public ComponentLifetime RepositoryLifetime  { get; init; }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(services, nameof(services));
        Guard.Against.Null(bootstrapContext, nameof(bootstrapContext));

        services
            .AddSingleton(JsonSerialization.SerializerSettings);

        // The default is a storage folder under the application config root. Bound configuration
        // values replace it where present.
        var jsonFileConfig = new JsonRepositoryConfig
        {
            StorageDirectory = Path.Combine(bootstrapContext.ApplicationConfigRootDirectory, "storage")
        };
        bootstrapContext.Configuration.BindConfigurationByVmsConvention(jsonFileConfig);

        services.AddSingleton(jsonFileConfig);
        // Transient gives a new repository, which loads its own items and keeps its own tracking,
        // on each resolve. Any other lifetime value registers the repositories as scoped.
        if (RepositoryLifetime is ComponentLifetime.Transient)
        {
            services.AddTransient(typeof(IAsyncRepository<>), typeof(JsonFileBackedRepository<>));
            services.AddTransient(typeof(IAsyncRepository<>), typeof(JsonFilePerEntityBackedRepository<>));
        }
        else
        {
            services.AddScoped(typeof(IAsyncRepository<>), typeof(JsonFileBackedRepository<>));
            services.AddScoped(typeof(IAsyncRepository<>), typeof(JsonFilePerEntityBackedRepository<>));
        }

        services
            .AddTransient(typeof(ISingletonRepository<>), typeof(SingletonRepository<>))
            .AddSingleton(typeof(IRepositoryChangeNotifier<>), typeof(FileRepositoryChangeNotifier<>))
            .AddSingleton<IUnitOfWorkProvider<IDataAccessUnitOfWork>, JsonUnitOfWorkProvider>(svc => new JsonUnitOfWorkProvider(svc))
            .AddTransient(svc => svc.GetRequiredService<IUnitOfWorkProvider<IDataAccessUnitOfWork>>().BeginUnitOfWork());
    }

    private sealed class JsonUnitOfWorkProvider : IUnitOfWorkProvider<IDataAccessUnitOfWork>
    {
        private readonly IServiceProvider serviceProvider;
        public JsonUnitOfWorkProvider(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public IDataAccessUnitOfWork BeginUnitOfWork()
        {
            // Each call creates a fresh scope from the provider captured at registration.
            return new JsonUnitOfWork(serviceProvider);
        }
    }

    private sealed class JsonUnitOfWork : IDataAccessUnitOfWork
    {
        public IServiceProvider ServiceProvider => serviceScope.ServiceProvider;
        private readonly IServiceScope serviceScope;

        public JsonUnitOfWork(IServiceProvider serviceProvider)
        {
            this.serviceScope = serviceProvider.CreateScope();
        }

        public void Dispose()
        {
            // Disposing the unit of work disposes every scoped repository resolved through it.
            serviceScope.Dispose();
        }

        public IAsyncRepository<T> GetRepository<T>()
            where T : Api.Entities.EntityBase
            => ServiceProvider.GetRequiredService<IAsyncRepository<T>>();

        public ISingletonRepository<T> GetSingletonRepository<T>()
            where T : Api.Entities.EntityWithId, new() =>ServiceProvider.GetRequiredService<ISingletonRepository<T>>();
    }
}
