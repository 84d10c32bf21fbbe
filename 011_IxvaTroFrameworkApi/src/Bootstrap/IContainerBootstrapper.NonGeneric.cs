using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Framework.Api.Bootstrap;

/// <summary>
/// A container bootstrapper on the service collection: the pipeline runs every
/// IContainerBootstrapper&lt;IServiceCollection&gt;, so an element naming only this interface takes part
/// through its BootstrapContainer(IServiceCollection, BootstrapContext).
/// </summary>
public interface IContainerBootstrapper : IContainerBootstrapper<IServiceCollection>
{
}
