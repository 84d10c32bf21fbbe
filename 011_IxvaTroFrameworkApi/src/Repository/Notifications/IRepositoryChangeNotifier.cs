using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Notifications;

/// <summary>
/// Each event carries event args typed to T, so a subscriber handles a single entity type.
/// </summary>
public interface IRepositoryChangeNotifier<T> where T : EntityBase
{
    /// <summary>
    /// Raised when an entity is removed.
    /// </summary>
    event EventHandler<EntityRemovedEventArgs<T>> Removed;

    /// <summary>
    /// Raised when an entity is added.
    /// </summary>
    event EventHandler<EntityAddedEventArgs<T>> Added;

    /// <summary>
    /// Raised when an entity is updated.
    /// </summary>        
    event EventHandler<EntityModifiedEventArgs<T>> Modified;
}
