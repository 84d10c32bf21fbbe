/*
 * Checks that a SavedView, a WebLink and a Map scoped to a floor whose parent is a site each list
 * their ResourceNodes as the floor first, then the site.
 */
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Models.Entities;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>011's entities scoped to a resource node list the node and its ancestors.</summary>
public class ResourceNodesTests
{
    [Fact]
    public void Entities_scoped_to_a_node_list_it_and_its_ancestors()
    {
        var site = new ResourceNode("site", "Site");
        // Both ParentId and the Parent reference are set, which links the chain from floor to
        // site.
        var floor = new ResourceNode("floor", "Floor") { ParentId = site.Id, Parent = site };

        foreach (IEntityWithAuth entity in new IEntityWithAuth[] { new ScopedView(floor), new ScopedLink(floor), new ScopedMap(floor) })
        {
            Assert.Equal([floor, site], entity.ResourceNodes);
        }
    }

    private sealed class ScopedView : SavedView
    {
        /// <summary>
        /// Passes the node's id to the base constructor, then assigns the node itself, so the
        /// entity carries both.
        /// </summary>
        public ScopedView(ResourceNode node) : base(node.Id) => ResourceNode = node;
    }

    private sealed class ScopedLink : WebLink
    {
        public ScopedLink(ResourceNode node) : base(node.Id) => ResourceNode = node;
    }

    private sealed class ScopedMap : Map
    {
        public ScopedMap(ResourceNode node) : base(node.Id) => ResourceNode = node;
    }
}
