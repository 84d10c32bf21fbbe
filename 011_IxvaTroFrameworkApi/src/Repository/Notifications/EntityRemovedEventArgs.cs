/*
 * Event payload that carries the entity removed from a repository.
 */
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Notifications;

public class EntityRemovedEventArgs<T>(T entity) : EventArgs
    where T : EntityBase
{
    public T Entity { get; } = entity;
}
