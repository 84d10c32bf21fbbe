using System.Net.Security;
using System.Reflection;
using Autofac;
using Autofac.Core;
using Autofac.Extensions.DependencyInjection;
using DotNext.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Diagnostics.HealthChecks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Primitives;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Reflection;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Kernel.AutoRegistration;
using IxvaTro.Framework.Kernel.Health;
using Serilog;
using Ardalis.GuardClauses;

namespace IxvaTro.Framework.Kernel.Kestrel;

/// <summary>
/// Host-supplied Action callbacks come from bootstrapServices, while bootstrappers are resolved
/// from the built application container.
/// </summary>
public class WebApplicationStartup
{
    public WebApplicationStartup(IWebHostEnvironment env, IConfiguration configuration, IServiceProvider bootstrapServices)
    {
        Guard.Against.Null(env, nameof(env));
        Guard.Against.Null(configuration, nameof(configuration));

        WebHostEnvironment = env;
        Configuration = configuration;
        this.bootstrapServices = bootstrapServices;
    }

    protected IConfiguration Configuration { get; }
    
    protected IWebHostEnvironment WebHostEnvironment { get; }

    public virtual void ConfigureContainer(ContainerBuilder builder)
    {
        builder.RegisterModule(new AutoRegistrationModule(Configuration, WebHostEnvironment.ContentRootPath));
    }

    // This method gets called by the runtime. Use this method to add services to the container
    public virtual void ConfigureServices(IServiceCollection services)
    {
        var mvcBuilder = services.AddControllers();
        
        // Determine from configuration which assemblies we should be looking at for controllers.
        var appParts = new ApplicationPartsConfiguration();
        Configuration.BindConfigurationByVmsConvention(appParts);
        // With no Assemblies configured, scanning uses an empty AssemblyFiles instead of null.
        var files = appParts.Assemblies ?? new AssemblyFiles();

        // A set, so an assembly with many controllers is added as an application part only once.
        var assembliesWithControllers = new HashSet<Assembly>();
        
        // Scan the specified assemblies
        files.Scan(WebHostEnvironment.ContentRootPath, t =>
        {   
            // Abstract types are skipped. One concrete [ApiController] class or ODataController
            // subclass is enough to include its assembly.
            if (!t.IsAbstract && (t.GetCustomAttribute<ApiControllerAttribute>() != null || t.IsAssignableTo(typeof(ODataController))))
                assembliesWithControllers.Add(t.Assembly);
        });
        
        // Add each assembly with controllers as a part to be searched for controllers.
        assembliesWithControllers.ForEach(asm => mvcBuilder.AddApplicationPart(asm));
        
        // Make controllers DI friendly
        mvcBuilder.AddControllersAsServices();

        // Remove the size limit on all request bodies.  This is really needed only because
        // JOB submission overcomes the default limit.
        services.Configure<KestrelServerOptions>(options => { options.Limits.MaxRequestBodySize = null; });

        // Give the host the opportunity to set up MVC.
        bootstrapServices.GetServices<Action<IMvcBuilder>>()
            .ForEach(action => action(mvcBuilder));
        
        // For heart beat support
        services.AddHealthChecks();
    }
    
    // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
    // Note that this is called AFTER ConfigureServices()
    public virtual void Configure(IApplicationBuilder app, IWebHostEnvironment env)
    {
        Guard.Against.Null(app, nameof(app));
        Guard.Against.Null(env, nameof(env));

        // Added first, so it wraps every later middleware.
        if (env.IsDevelopment())
        {
            app.UseDeveloperExceptionPage();
        }

        // A missing http_debugging key reads as false.
        if (Configuration.GetValue<bool>("http_debugging"))
            app.UseHttpLogging();

        // Bootstrappers are resolved from this scope, which is disposed when Configure returns, so
        // they must not hold scoped services beyond it.
        using var scope = app.ApplicationServices.CreateScope();
        
        // Sorted ascending by Order. For example, orders -5 and 0 run before UseRouting, and 10
        // and 200 run after routing and ConfigureMiddleware, in that sequence.
        var bootstrappers = scope.ServiceProvider.GetRequiredService<IEnumerable<IWebApplicationBootstrapper>>()
            .OrderBy(b => b.Order)
            .ToList();

        // Bootstrap items that are ordered for frontloading
        bootstrappers
            .Where(b => b.Order <= 0)
            .ForEach(b => b.ConfigureWebApp(app, env));
        
        // Routing sits between the two bootstrapper groups, so post-routing middleware can see the
        // selected endpoint.
        app.UseRouting();
        
        // Automatic middleware, including automatic authentication
        UseAutoMiddleware(app);
        
        // Apply specific middleware per environment
        ConfigureMiddleware(app, env);

        // Bootstrap items that are ordered for applying after routing
        bootstrappers
            .Where(b => b.Order > 0)
            .ForEach(b => b.ConfigureWebApp(app, env));

        // Give the host a chance to do remaining configuration for IoC-registered MVC configuration.
        bootstrapServices.GetServices<Action<IApplicationBuilder>>()
            .ForEach(b => b(app));
        // Added last, so all middleware above runs before an endpoint executes.
        app.UseEndpoints(endpoints =>
        {
            endpoints.MapControllers();

            var config = new KestrelBootstrapperConfig();
            Configuration.BindConfigurationByVmsConvention(config);

            // Distinct, so a path listed twice is mapped once. Each probe reports only checks
            // carrying its tag, so an untagged check appears on none of them.
            foreach (var path in config.HealthCheckPaths.Distinct())
                endpoints.MapHealthChecks(path, new HealthCheckOptions()
                {
                    Predicate = healthCheck => healthCheck.Tags.Contains("health")
                }).AllowAnonymous();

            // Liveness and readiness each map a single path, filtered by the "live" and "ready"
            // tags.
            endpoints.MapHealthChecks(config.LivenessCheckPath, new HealthCheckOptions()
            {
                Predicate = healthCheck => healthCheck.Tags.Contains("live")
            }).AllowAnonymous();
            endpoints.MapHealthChecks(config.ReadinessCheckPath, new HealthCheckOptions()
            {
                Predicate = healthCheck => healthCheck.Tags.Contains("ready")
            }).AllowAnonymous();
        });
    }

    /// <summary>
    /// This method can be overridden in derived classes to provide additional configuration in a given environment
    /// </summary>
    /// <remarks>
    /// This really is the only thing that needs to be overridden inside this class.  This method could even be abstract.
    /// </remarks>
    /// <param name="app"></param>
    /// <param name="env"></param>
    protected virtual void ConfigureMiddleware(IApplicationBuilder app, IWebHostEnvironment env)
    {
           
    }

    /// <summary>
    /// https://learn.microsoft.com/en-us/aspnet/core/fundamentals/middleware/?view=aspnetcore-6.0
    /// Look through the configured assembly files for all classes that have the attribute AutoUseMiddlewareAttribute. Call UseMiddleware on those types
    /// </summary>
    /// <param name="app"></param>
    private void UseAutoMiddleware(IApplicationBuilder app)
    {
        var appParts = new ApplicationPartsConfiguration();
        this.Configuration.BindConfigurationByVmsConvention(appParts);
        var assemblyFiles = appParts.Assemblies ?? new AssemblyFiles();
        // Scans from AppContext.BaseDirectory, not the content root used for controller discovery.
        // Middleware is added in the order Scan reports types.
        assemblyFiles.Scan(AppContext.BaseDirectory, x =>
        {
            if (x.GetCustomAttribute<AutoUseMiddlewareAttribute>() != null)
                app.UseMiddleware(x);
        });
    }
    
    private readonly IServiceProvider bootstrapServices;
}
