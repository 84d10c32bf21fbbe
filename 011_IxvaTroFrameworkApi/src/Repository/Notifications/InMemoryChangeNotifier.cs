/*
 * Sorts change notifications by entity type. A shared adapter raises untyped added, removed and
 * modified events for any EntityBase. Each InMemoryChangeNotifier<T> subscribes to that adapter
 * when it is constructed. It forwards only events whose entity is a T or a subtype of T,
 * re-raising them as typed events with the original sender. Dispose detaches the notifier from the
 * adapter.
 */
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Notifications;

public class InMemoryChangeNotificationAdapter
{
    /// <summary>
    /// These events are internal, so only code in this assembly, such as the notifier below, can
    /// subscribe. Publishers call the public On methods instead.
    /// </summary>
    internal event EventHandler<EntityRemovedEventArgs<EntityBase>>? Removed;
    internal event EventHandler<EntityAddedEventArgs<EntityBase>>? Added;

    internal event EventHandler<EntityModifiedEventArgs<EntityBase>>?
        Modified;

    public void OnRemoved(EntityBase d)
    {
        // Copying the delegate into a local before the null check means a handler that
        // unsubscribes on another thread between the check and the call cannot cause a
        // NullReferenceException.
        var removed = Removed;
        removed?.Invoke(this, new EntityRemovedEventArgs<EntityBase>(d));
    }

    public void OnAdded(EntityBase a)
    {
        var added = Added;
        added?.Invoke(this, new EntityAddedEventArgs<EntityBase>(a));
    }

    public void OnModified(EntityBase original, EntityBase modified)
    {
        var modified1 = Modified;
        modified1?.Invoke(this, new EntityModifiedEventArgs<EntityBase>(original, modified));
    }
}

public sealed class InMemoryChangeNotifier<T> : IDisposable, IRepositoryChangeNotifier<T> where T : EntityBase
{
    private readonly InMemoryChangeNotificationAdapter notificationHub;

    private readonly Type typeOfT;

    public event EventHandler<EntityRemovedEventArgs<T>>? Removed;

    public event EventHandler<EntityAddedEventArgs<T>>? Added;

    public event EventHandler<EntityModifiedEventArgs<T>>? Modified;

    public InMemoryChangeNotifier(InMemoryChangeNotificationAdapter notificationHub)
    {
        this.notificationHub =
            Ardalis.GuardClauses.Guard.Against.Null(notificationHub);
        this.typeOfT = typeof(T);
        notificationHub.Added += NotificationHub_Added;
        notificationHub.Removed += NotificationHub_Removed;
        notificationHub.Modified += NotificationHub_Modified;
    }

    private void NotificationHub_Modified(object? sender,
        EntityModifiedEventArgs<EntityBase> e)
    {
        // IsInstanceOfType is true for T and any subclass and false for null, so a Role notifier
        // ignores an AccessEntry change. Only the modified entity is tested.
        if (typeOfT.IsInstanceOfType(e.Modified))
        {
            Modified?.Invoke(sender,
                new EntityModifiedEventArgs<T>((T)e.Original, (T)e.Modified));
        }
    }

    private void NotificationHub_Removed(object? sender,
        EntityRemovedEventArgs<EntityBase> e)
    {
        if (typeOfT.IsInstanceOfType(e.Entity))
        {
            Removed?.Invoke(sender, new EntityRemovedEventArgs<T>((T)e.Entity));
        }
    }

    private void NotificationHub_Added(object? sender,
        EntityAddedEventArgs<EntityBase> e)
    {
        if (typeOfT.IsInstanceOfType(e.Entity))
        {
            Added?.Invoke(sender, new EntityAddedEventArgs<T>((T)e.Entity));
        }
    }

    /// <summary>
    /// Without these removals, the adapter's events keep referencing the handlers, so the notifier
    /// stays reachable and keeps receiving events.
    /// </summary>
    public void Dispose()
    {
        notificationHub.Added -= NotificationHub_Added;
        notificationHub.Removed -= NotificationHub_Removed;
        notificationHub.Modified -= NotificationHub_Modified;
    }
}
