/*
 * An entity that exposes its resource nodes both as a list and as a single node.
 */
using System.Collections.Generic;
using IxvaTro.Framework.Api.Models.Entities;

namespace IxvaTro.Framework.Api.Entities
{
    public interface IEntityWithAuth
    {
        IReadOnlyList<ResourceNode> ResourceNodes { get; }

        ResourceNode ResourceNode { get; }
    }
}
