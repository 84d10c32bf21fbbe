/*
 * Combines a disposable DI service scope with factory methods that hand out general and singleton
 * repositories for entity types.
 */
using JetBrains.Annotations;

using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public interface IDataAccessUnitOfWork : IDisposable, Microsoft.Extensions.DependencyInjection.IServiceScope
{
    IAsyncRepository<T> GetRepository<T>() where T : EntityBase;

    /// <summary>
    /// T must also have a public parameterless constructor.
    /// </summary>
    ISingletonRepository<T> GetSingletonRepository<T>()
        where T : EntityWithId, new();
}
