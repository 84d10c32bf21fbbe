/*
 * Loads the Acc endpoint configuration during the configure phase and shares that single object
 * with the application container. Configure binds configuration values into a new
 * AccEndpointConfig and then passes it to AccDaemonConfigReader to load. It registers that same
 * instance as both BasicEndpoint and AccEndpointConfig in the bootstrap services.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.AccCompat.Discovery;
using IxvaTro.Framework.Kernel.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Framework.AccCompat.Bootstrap;

public class AccEndpointBootstrapper : IContainerBootstrapper, IContainerBootstrapper<IServiceCollection>, IConfigBootstrapper
{
    /// <summary>
    /// This must run after Configure, because both instances are resolved from the bootstrap
    /// services that Configure fills. Copying them keeps one object per type across both
    /// containers.
    /// </summary>
    public virtual void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(services);
        Guard.Against.NullValidated(bootstrapContext);


        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<BasicEndpoint>());
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<AccEndpointConfig>());
    }

    public virtual IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);

        AccEndpointConfig endpoint = new AccEndpointConfig();
        bootstrapContext.Configuration.BindConfigurationByVmsConvention(endpoint);
        new AccDaemonConfigReader(endpoint).Load();
        bootstrapContext.BootstrapServices.Register<BasicEndpoint>(endpoint);
        bootstrapContext.BootstrapServices.Register<AccEndpointConfig>(endpoint);

        return bootstrapContext.Configuration;
    
    }
}
