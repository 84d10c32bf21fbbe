/*
 * An entity that exposes the owner of its resource.
 */
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Framework.Api.Entities
{
    public interface IEntityWithResourceOwner
    {
        ResourceOwner ResourceOwner { get; }
    }
}
