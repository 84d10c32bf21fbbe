/*
 * Pairs a service endpoint with the authenticator used to reach it. Equality and hashing use only
 * the endpoint and a random per-instance ID, never the authenticator. Two objects built separately
 * for the same endpoint are therefore unequal, while the copy constructor yields an equal one.
 */
namespace Zalvivan.Net
{
    public class ConnectionInfo : IEquatable<ConnectionInfo>
    {
        public ConnectionInfo(string endpoint, ITqAuthenticator authenticator) : this(new Uri(endpoint), authenticator)
        {
        }

        public ConnectionInfo(Uri endpoint, ITqAuthenticator authenticator)
        {
            Endpoint = endpoint;
            Authenticator = authenticator;
            ID = Guid.NewGuid();
        }

        public ConnectionInfo(ConnectionInfo connectionInfo) : this(connectionInfo.Endpoint, connectionInfo.Authenticator)
        {
            // Replaces the fresh Guid set by the chained constructor, so the copy compares equal
            // to its source and hashes the same.
            ID = connectionInfo.ID;
        }

        public ITqAuthenticator Authenticator { get; }
        /// <summary>
        /// Read through the authenticator on each access, so it always reflects that
        /// authenticator's latest result.
        /// </summary>
        public TqAuthResult? AuthResult => Authenticator.AuthResult;
        public Uri Endpoint { get; }
        private Guid ID { get; }

        public bool Equals(ConnectionInfo? other) => other is not null && Endpoint == other.Endpoint && ID == other.ID;
        public override bool Equals(object? obj) => Equals(obj as ConnectionInfo);
        public override int GetHashCode() => (Endpoint, ID).GetHashCode();

        public override string ToString() => $"Endpoint={Endpoint} ID={ID} Authenticator={Authenticator}";

        public static ConnectionInfo UnauthenticatedEndpoint(string endpoint)
            => new ConnectionInfo(endpoint, TqNullAuthenticator.Instance);
    }
}
