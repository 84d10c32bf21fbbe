using IxvaTro.Framework.Api.Entities;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Attributes;

/// <summary>
///     Can be used to allow subscriptions to changes of the given entity on the decorated method.
/// </summary>
/// <typeparam name="TEntity">Entity to resolve written events from.</typeparam>
/// <typeparam name="TResource">Resource to applyTo and select for sub updates, send to subscribers.</typeparam>
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
public sealed class SubscribableEntityAttribute<TEntity, TResource> : SubscribableAttribute
    where TEntity : EntityBase
    where TResource : Resource
{
    /// <summary>
    /// Resolves the closed generic entity source, with the resource type first and the entity type
    /// second, matching the interface's parameter order.
    /// </summary>
    public override Type NotificationSourceType =>
        typeof(NotificationSources.IEntityNotificationSource<,>).MakeGenericType(typeof(TResource),
            typeof(TEntity));

    public override Type NotificationResourceType => typeof(TResource);
}
