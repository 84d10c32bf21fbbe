using IxvaTro.Framework.Api.Entities;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;

/// <summary>
/// A notification source for one resource type, fed by the repository changes of its entity type.
/// </summary>
public interface IEntityNotificationSource<TResource, TEntity> : INotificationSource, IAsyncDisposable
    where TResource : Resource
    where TEntity : EntityBase
{
}
