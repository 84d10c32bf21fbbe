/*
 * Wires the gateway client, authentication parameter retrieval, self-registration and OData
 * support into startup through three bootstrap hooks. Configure registers config monitors and
 * services with the bootstrap registry. BootstrapContainer adds services to the application
 * container. ConfigureWebApp adds OData middleware to the request pipeline. Three flags decide
 * which OData pieces are added, and ExposeOdataMetadata has an effect only when AddOdata is also
 * true. When a server-info service is available, Configure rewrites the gateway endpoint's port
 * before the gateway client is registered.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.OData;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Zalvivan.Common.Authentication;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Framework.Authentication;
using IxvaTro.Zalvivan.Framework.Gateway;
using IxvaTro.Zalvivan.Framework.ServiceRegistry;
using Zalvivan.Server.Net.Bootstrap;

namespace IxvaTro.Zalvivan.Framework;

[Component]
public sealed class ZalvivanBootstrapper : IConfigBootstrapper, IContainerBootstrapper<IServiceCollection>, IWebApplicationBootstrapper
{
    /// <summary>
    ///     Must be ran before the main MVC middleware.
    /// </summary>
    int IWebApplicationBootstrapper.Order => -100;

    /// <summary>
    /// When false, no OData piece is added: no metadata controller, no MVC OData setup, no version
    /// header, query or route-debug middleware, whatever the other two flags say.
    /// </summary>
    public bool AddOdata { get; set; } = true;

    public bool ExposeOdataMetadata { get; set; } = true;

    /// <summary>
    /// Forces route debugging on outside development. In a development environment it is added
    /// anyway, provided AddOdata is true.
    /// </summary>
    public bool UseODataRouteDebug { get; set; }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        services.AddSingleton<ITqClient, TqClient<ZalvivanGatewayConfig>>();
        services.AddSingleton<ITokenAuthenticationParametersRetriever, TokenAuthenticationParametersRetriever>();

        if (AddOdata && ExposeOdataMetadata)
        {
            services.AddTransient<MetadataController>();
        }
    }

    public IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext, nameof(bootstrapContext));
        ComponentRegistry registry = bootstrapContext.BootstrapServices;

        registry.RegisterConfigurationMonitor<ZalvivanGatewayConfig>();

        IServerInfoService? serverInfoService = bootstrapContext.BootstrapServices.GetService<IServerInfoService>();
        if (serverInfoService != null)
        {
            // Only the port changes. For example, an endpoint on port 8080 with a base port of
            // 5000 becomes the same scheme, host and path on port 5000.
            Uri endpoint = registry.GetRequiredService<ConfigurationMonitor<ZalvivanGatewayConfig>>().Config.Endpoint;

            Uri newEndpoint = new UriBuilder(endpoint)
            {
                Port = serverInfoService.ServerBasePort,
            }.Uri;

            this.Logger().Information("Updated gateway endpoint to {Endpoint} using base port", newEndpoint);

            // The new endpoint is written to the Gateway section only when a config store is
            // registered. The line after it updates the config the monitor already holds, even
            // when no store exists.
            bootstrapContext.BootstrapServices.GetService<IConfigStore>()?.WriteConfigValue("Gateway", new
            {
                Endpoint = newEndpoint,
            }, true);

            registry.GetRequiredService<ConfigurationMonitor<ZalvivanGatewayConfig>>().Config.Endpoint = newEndpoint;
        }

        registry.RegisterService<TqClient<ZalvivanGatewayConfig>>(typeof(ITqClient));

        registry.RegisterConfigurationMonitor<SelfRegistrationConfig>();
        registry.RegisterService<Zalvivan.Framework.ServiceRegistry.SelfRegistration>(typeof(Zalvivan.Common.ServiceRegistry.ISelfRegistration));

        if (AddOdata)
        {
            // The lambda reads ExposeOdataMetadata when the action runs, not when it is registered
            // here.
            registry.RegisterAction<IMvcBuilder>(mvcBuilder =>
            {
                if (ExposeOdataMetadata)
                {
                    // Lets MVC discover the metadata controller from its assembly. This pairs with
                    // the transient registration in BootstrapContainer, which uses the same two
                    // flags.
                    mvcBuilder.AddApplicationPart(typeof(MetadataController).Assembly);
                }

                mvcBuilder.AddZalvivanOData();
            });
        }

        return bootstrapContext.Configuration;
    }

    public void ConfigureWebApp(IApplicationBuilder app, IWebHostEnvironment env)
    {
        Guard.Against.Null(app, nameof(app));

        if (AddOdata)
        {
            // GetRequiredService throws if no monitor for ZalvivanServerConfig has been
            // registered.
            if (app.ApplicationServices.GetRequiredService<IConfigurationMonitor<ZalvivanServerConfig>>().Config.AddVersionHeader)
            {
                app.UseZalvivanVersionMiddleware();
            }

            app.UseODataQueryRequest();

            if (UseODataRouteDebug || env.IsDevelopment())
            {
                app.UseODataRouteDebug();
            }
        }
    }
}
