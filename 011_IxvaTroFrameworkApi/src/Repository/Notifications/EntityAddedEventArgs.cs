/*
 * Event payload that carries the entity added to a repository.
 */
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository.Notifications;

public class EntityAddedEventArgs<T>(T entity) : EventArgs
    where T : EntityBase
{
    public T Entity { get; } = entity;
}
