/*
 * Provides the server identity service in two phases: Configure registers the process type and the
 * service class with the bootstrap services, and BootstrapContainer later resolves that single
 * instance from them and adds it to the application container under its own type and
 * IServerInfoService. Configure must therefore run before BootstrapContainer, and a
 * SharedDeviceConfig, such as the one SharedDeviceConfigurationProvider registers, must be
 * resolvable by then.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Extensions;

namespace IxvaTro.Framework.Kernel.Bootstrap;

public class BasicServerInfoBootstrapper : IConfigBootstrapper, IContainerBootstrapper
{
    private readonly ProcessType processType;

    public BasicServerInfoBootstrapper(ProcessType processType)
    {
        this.processType = processType;
    }

    public virtual void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(services);
        Guard.Against.NullValidated(bootstrapContext);

        // The instance already built in the bootstrap services is registered as is, so both
        // containers hand out the same object instead of building a second one.
        services.AddSingleton(bootstrapContext.BootstrapServices.GetRequiredService<BasicServerInfoService>())
            .AddSingletonAlias<BasicServerInfoService, IServerInfoService>();
    }

    public virtual IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);

        bootstrapContext.BootstrapServices.Register(processType);
        bootstrapContext.BootstrapServices.RegisterService<BasicServerInfoService>(typeof(IServerInfoService));
        return bootstrapContext.Configuration;
    }

    private class BasicServerInfoService : IServerInfoService
    {
        public BasicServerInfoService(SharedDeviceConfig sharedDeviceConfig, ProcessType processType, BasicEndpoint? endpointConfig = null)
        {
            Guard.Against.Null(sharedDeviceConfig);
            // The server ID is taken from the shared device ID, and SiteId below reuses it, so the
            // two are always equal.
            this.ServerId = new Guid(sharedDeviceConfig.DeviceId);
            this.ProcessType = processType;
            // Without endpoint configuration the port falls back to the BasePort of a new default
            // BasicEndpoint.
            this.ServerBasePort = (endpointConfig ?? new BasicEndpoint()).BasePort;
            this.ServerName = Environment.MachineName;

            this.SiteId = ServerId;
        }

        public string SiteName { get; set; }

        public Guid ServerId { get; init; }

        public string ServerName { get; init; }

        public ProcessType ProcessType { get; init; }

        public int ServerBasePort { get; init; }

        public Guid SiteId { get; init; }

        public Task<Guid> GetServerIdAsync()
        {
            return Task.FromResult(this.ServerId);
        }
    }
}
