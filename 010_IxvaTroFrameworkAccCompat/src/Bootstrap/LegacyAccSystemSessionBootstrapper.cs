/*
 * Extends the endpoint bootstrapper with the Acc client factories, node discovery, the login and
 * nodes clients, the system session manager, the nodes service and the cluster info service.
 * Configure registers them in the bootstrap services after the base endpoint setup.
 * BootstrapContainer later copies the built instances into the application container, so the two
 * phases must run in that order.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.AccClient.Client;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Session;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Cluster;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.AccCompat.Services;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.AccCompat.Discovery.Nodes;
using IxvaTro.Framework.AccCompat.Session;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Extensions;
using Microsoft.Extensions.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Framework.AccCompat.Bootstrap;

public class LegacyAccSystemSessionBootstrapper : AccEndpointBootstrapper
{
    public override void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(services);
        Guard.Against.NullValidated(bootstrapContext);

        // The base call runs first, so the endpoint objects sit in the application container
        // alongside the Acc services.
        base.BootstrapContainer(services, bootstrapContext);

        // The factories and the session manager are copied under their concrete type and then
        // aliased, so their interface resolves to that registration.
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<AccClientFactory>())
            .AddSingletonAlias<AccClientFactory, IAccClientFactory>();
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<AccServiceClientFactory>())
            .AddSingletonAlias<AccServiceClientFactory, IAccServiceClientFactory>();
        // Unlike the others, discovery is registered by type, so the application container builds
        // its own instance instead of reusing the one in the bootstrap services.
        services.AddSingleton<IAccNodeDiscoveryService, AccNodeDiscoveryService>();
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<AccSystemSessionManager>())
            .AddSingletonAlias<AccSystemSessionManager, IAccSystemSessionManager>();
        // These four are copied under their interface only; their concrete types are not
        // registered here.
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<INodesService>());
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<IAccLoginServiceClient>());
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<IAccNodesServiceClient>());
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<IClusterInfoService>());
    }

    public override IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);

        // The base call registers BasicEndpoint and AccEndpointConfig before any Acc service is
        // registered.
        base.Configure(bootstrapContext);

        // Order matters. Some Services are dependent
        bootstrapContext.BootstrapServices
            .RegisterConfigurationMonitor<AccAuthenticationConfig>()
            .RegisterService<AccClientFactory>(typeof(IAccClientFactory))
            .RegisterService<AccServiceClientFactory>(typeof(IAccServiceClientFactory))
            .RegisterService<AccNodesServiceClient>(typeof(IAccNodesServiceClient))
            .RegisterService<AccNodeDiscoveryService>(typeof(IAccNodeDiscoveryService))
            .RegisterService<AccLoginServiceClient>(typeof(IAccLoginServiceClient))
            .RegisterService<AccSystemSessionManager>(typeof(IAccSystemSessionManager))
            .RegisterService<NodesService>(typeof(INodesService))
            .RegisterService<AccClusterInfoService>(typeof(IClusterInfoService))
            .RegisterConfigurationMonitor<NodesConfig>();

        return bootstrapContext.Configuration;
    }
}
