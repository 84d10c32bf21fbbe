/*
 * Registers MediatR for the application. Handler assemblies come from the bound
 * MediatorHandlersConfiguration and are scanned relative to the executable root, and
 * CqrsLoggingBehaviour is added as an open generic pipeline behaviour for all requests.
 */
using Ardalis.GuardClauses;
using global::MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Framework.Kernel.Bootstrap;

using Microsoft.Extensions.DependencyInjection;

using Api.Bootstrap;
using Common.Configuration;
using Common.Reflection;
using MediatR;

[AutoBootstrap]
public class MediatrBootstrapper : IContainerBootstrapper<IServiceCollection>
{
    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext);

        MediatorHandlersConfiguration config = new();
        bootstrapContext.Configuration.BindConfigurationByVmsConvention(config);
        // Throws ArgumentNullException when no assemblies are configured, so startup fails here
        // rather than registering MediatR without handlers.
        Guard.Against.Null(config.Assemblies, nameof(config.Assemblies));
        var assembliesOfMediatorHandlers = config.Assemblies.Scan(
                bootstrapContext.ApplicationExeRootDirectory,
                type =>
                {
                })
            ;

        services.AddTransient(typeof(IPipelineBehavior<,>), typeof(MediatR.Behaviours.CqrsLoggingBehaviour<,>));
        services.AddMediatR(x => x.RegisterServicesFromAssemblies(assembliesOfMediatorHandlers.ToArray()));
    }
}
