using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

/// <summary>
/// Caches one entity of type T per key and is refreshed through ItemInvalidated when the source
/// repository changes.
/// </summary>
public interface IEntityCache<T> where T : EntityWithId
{
    /// <summary>
    /// Gets the item from the cache.
    /// </summary>
    /// <returns>The item from cache.</returns>
    /// <remarks>This does not throw any exceptions.</remarks>
    Task<T> GetItem(string key);

    /// <summary>
    /// Raised when a cached item is invalidated.
    /// </summary>
    /// <remarks>
    /// The cached item will be invalidated if the repository that is the source for the item emits a Changed notification. The event handler will typically reload the cached item.
    /// This is public so that multiple listeners can subscribe to be notified of item invalidations.  
    /// </remarks>
    event EventHandler ItemInvalidated;
}
