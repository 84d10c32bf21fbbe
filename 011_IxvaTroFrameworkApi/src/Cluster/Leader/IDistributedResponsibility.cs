using System;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Cluster.Leader
{
    /// <summary>
    /// Observer interface to be used by classes managing entities that are assigned to machines
    /// dynamically.
    /// </summary>
    public interface IDistributedResponsibility<T>
        where T : EntityWithId
    {
        /// <summary>
        /// Event fired when a responsibility is added
        /// </summary>
        event EventHandler<ResponsibilityChangedEventArgs> ResponsibilityAdded;

        /// <summary>
        /// Event fired when a responsibility is removed
        /// </summary>
        event EventHandler<ResponsibilityChangedEventArgs> ResponsibilityRemoved;
    }
}
