/*
 * Event payload that pairs an entity's state before a change with its state after it.
 */
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Notifications;

public class EntityModifiedEventArgs<T>(T original, T modified) : EventArgs
    where T : EntityBase
{
    public T Original { get; } = original;

    public T Modified { get; } = modified;
}
