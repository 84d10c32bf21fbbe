using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Attributes;

/// <summary>
///     Can be used to allow subscriptions for EFC Odata builder <see cref="ODataBuilders.EfcQueryOdataControllerBase{TResource,TEntity}" />.
///     For more subscriptions complex scenarios, you should use this attribute to create your own NotificationSource and NotificationSourceProvider,
///     above action/method, where subscription should be enabled, if not defaults are used.
/// </summary>
/// <typeparam name="TSource">Notification source that resulting send logic to the cluster.</typeparam>
/// <typeparam name="TResource">Resource type sent to subscribers.</typeparam>
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
public sealed class CustomSubscribableAttribute<TSource, TResource> : SubscribableAttribute
    where TSource : NotificationSources.INotificationSource
    where TResource : Resource
{
    public override Type NotificationSourceType => typeof(TSource);

    public override Type NotificationResourceType => typeof(TResource);
}
