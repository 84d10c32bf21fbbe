/*
 * Controls database replication between a publisher and its subscribers. It reports the current
 * publisher, whether this node is the publisher, and whether replication is active, and raises an
 * event on failover. Calls start publication, start replication from an endpoint with a password,
 * end replication, or disconnect subscribers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.Server;

namespace IxvaTro.Framework.Api.Database
{
    public interface IReplicationControl
    {
        /// <summary>
        /// Topic names for publisher-change and publication-update messages.
        /// </summary>
        public const string PublisherChangedTopic = "DatabaseElection";
        public const string PublicationUpdatedTopic = "PublicationUpdated";

        string CurrentPublisher { get; }
        bool IsPublisher { get; }
        bool IsReplicationActive { get; }
        event EventHandler<FailoverEventArgs> FailoverOccurred;

        Task<ReplicationStatus> GetReplicationStatus(CancellationToken token = default);

        void BeginPublication();
        void BeginReplication(BasicEndpoint endpoint, string password);
        void EndReplication();
        Task DisconnectSubscribers();
    }
}
