using IxvaTro.Common.Collections;

namespace IxvaTro.Framework.Api.Cluster;

/// <summary>
/// Given to observers of <see cref="IKeyValueStore{T}"/> so they can see what has changed.
/// </summary>
public class KVStoreChangedEventArgs<T> : EventArgs
{
    /// <summary>
    /// The key for the value that has changed.
    /// </summary>
    public string Key { get; init; } = string.Empty;

    /// <summary>
    /// The value of the <see cref="Key"/> prior to the change, or default if this is a creation event.
    /// </summary>
    public T? OldValue { get; init; }

    /// <summary>
    /// The value of the <see cref="Key"/> after the change, or default if this is a deletion event.
    /// </summary>

    public T? NewValue { get; init; }

    /// <summary>
    /// True if the change is a delete (NewValue should also be default).
    /// </summary>

    public bool IsDeleted { get; init; }
}
