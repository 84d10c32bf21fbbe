/*
 * Raises events when an entity of type T is removed, added or modified. The internal On methods
 * wrap the entity in the matching event arguments and invoke whatever handlers are attached, doing
 * nothing when none are.
 */
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository.Notifications;

namespace IxvaTro.Framework.Kernel.FileRepository;

public sealed class FileRepositoryChangeNotifier<T> : IRepositoryChangeNotifier<T> where T : EntityBase
{
    public event EventHandler<EntityRemovedEventArgs<T>>? Removed; 
    public event EventHandler<EntityAddedEventArgs<T>>? Added;
    public event EventHandler<EntityModifiedEventArgs<T>>? Modified;

    internal void OnRemoved(T d) => this.Removed?.Invoke(this, new EntityRemovedEventArgs<T>(d));
    internal void OnAdded(T a) => this.Added?.Invoke(this, new EntityAddedEventArgs<T>(a));
    /// <summary>
    /// Subscribers get both the entity before and after the change, so they can compare the two.
    /// </summary>
    internal void OnModified(T original, T modified) => this.Modified?.Invoke(this, new EntityModifiedEventArgs<T>(original, modified));
}
