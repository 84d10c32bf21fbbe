using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Bootstrap;

namespace IxvaTro.Framework.Kernel.Kestrel;

public class WebApplicationStartupWithAuth : WebApplicationStartup
{
    /// <summary>
    /// Order 200 puts it in the post-routing group, after UseRouting, auto middleware and
    /// ConfigureMiddleware.
    /// </summary>
    private class InstallAuthMiddlewareBootstrapper : IWebApplicationBootstrapper
    {
        public int Order => 200;

        public void ConfigureWebApp(IApplicationBuilder app, IWebHostEnvironment env)
        {
            // Authentication runs before authorization so identity is established first.
            app.UseMiddleware<AuthenticationMiddleware>();
            app.UseMiddleware<AuthorizationMiddleware>();
        }
    }
    
    protected bool AuthDisabled { get; set; }

    public WebApplicationStartupWithAuth(IWebHostEnvironment env, IConfiguration configuration, IServiceProvider bootstrapServices)
        : base(env, configuration, bootstrapServices)
    {
        
    }

    // This method gets called by the runtime. Use this method to add services to the container
    public override void ConfigureServices(IServiceCollection services)
    {
        base.ConfigureServices(services);
        // AuthDisabled is read after base registration, so a derived class must set it before
        // ConfigureServices runs, for example in its constructor.
        if (!AuthDisabled)
        {
            // Bootstrapper that installs the authentication and authorization middleware on every request
            services.AddTransient<IWebApplicationBootstrapper, InstallAuthMiddlewareBootstrapper>();
        }
    }
}
