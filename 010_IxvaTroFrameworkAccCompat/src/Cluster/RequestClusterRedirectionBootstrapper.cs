/*
 * Takes part in both bootstrap phases. During container setup it registers itself as a web
 * application bootstrapper. When the web app is configured, it adds the cluster redirection
 * middleware to the request pipeline. Order 100 places this step among the other web
 * bootstrappers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Bootstrap;

namespace IxvaTro.Framework.AccCompat.Cluster
{
    public sealed class RequestClusterRedirectionBootstrapper : IContainerBootstrapper, IWebApplicationBootstrapper
    {
        int IWebApplicationBootstrapper.Order => 100;

        public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
        {
            services.AddSingleton<IWebApplicationBootstrapper, RequestClusterRedirectionBootstrapper>();
        }

        public void ConfigureWebApp(IApplicationBuilder app, IWebHostEnvironment env)
        {
            app.UseMiddleware<RequestClusterRedirectionMiddleware>();
        }
    }
}
