/*
 * Reports replication health and the optional byte lag behind the publisher.
 */
namespace IxvaTro.Framework.Api.Database;

public record ReplicationStatus(bool IsReplicationHealthy, int? BytesBehindPublisher);
