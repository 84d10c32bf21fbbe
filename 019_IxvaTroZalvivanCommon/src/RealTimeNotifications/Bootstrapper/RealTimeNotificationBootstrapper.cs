/*
 * Registers the real-time notification services in the container and adds the subscription
 * middleware to the web pipeline. BootstrapContainer maps the open generic publisher and
 * notification-source interfaces to their implementations as singletons. It also registers this
 * class as a web application bootstrapper and adds a hosted component. ConfigureWebApp reports an
 * order value of 300 and inserts SubscriptionMiddleware.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Bootstrapper;

/// <summary>
///     Bootstraps the real-time notification module.
/// </summary>
/// <seealso cref="IWebApplicationBootstrapper" />
public sealed class RealTimeNotificationBootstrapper : IContainerBootstrapper, IWebApplicationBootstrapper
{
    /// <summary>
    /// Explicit implementation, so the order value can only be read through an
    /// IWebApplicationBootstrapper reference.
    /// </summary>
    int IWebApplicationBootstrapper.Order => 300;

    /// <inheritdoc />
    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        // Open generic registrations: the container closes each one over the requested type, e.g.
        // IResourceCreatedNotificationPublisher<Foo> resolves to one shared
        // ResourceCreatedNotificationPublisher<Foo>.
        services.AddSingleton(typeof(IResourceCreatedNotificationPublisher<>), typeof(ResourceCreatedNotificationPublisher<>));
        services.AddSingleton(typeof(IResourceDeletedNotificationPublisher<>), typeof(ResourceDeletedNotificationPublisher<>));
        services.AddSingleton(typeof(IResourceModifiedNotificationPublisher<>), typeof(ResourceModifiedNotificationPublisher<>));
        
        // As singletons, each source keeps its event handlers and listening map for the
        // container's lifetime, one per resource and entity pair.
        services.AddSingleton(typeof(IEntityNotificationSource<,>), typeof(EntityNotificationSource<,>));
        services.AddSingleton(typeof(IEntityNotificationPublisher<>), typeof(EntityNotificationPublisher<>));
        
        // Registers this class a second time, now as an IWebApplicationBootstrapper service, so
        // ConfigureWebApp can be found among those services.
        services.AddSingleton<IWebApplicationBootstrapper, RealTimeNotificationBootstrapper>();
        
        services.AddSingleton<IHostedComponent, ClusterSubscriptionsHandler>();
    }

    /// <inheritdoc />
    public void ConfigureWebApp(IApplicationBuilder app, IWebHostEnvironment env)
    {
        app.UseMiddleware<SubscriptionMiddleware>();
    }
}
