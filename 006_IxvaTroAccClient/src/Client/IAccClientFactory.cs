using System;
using IxvaTro.AccClient.Models;
using IxvaTro.AccClient.Notifications;
using IxvaTro.Common.Server;
using Pb.CmnSys.Notifications;

namespace IxvaTro.AccClient.Client {
    /// <summary>
    /// Constructs message packages suitable for communication with the TLV
    /// </summary>
    public interface IAccClientFactory {
        /// <summary>
        /// Constructs a new RPC Client (used to send requests and receive responses)
        /// </summary>
        IAccRpcClient NewRpcClient( IAccSession session);
        /// <summary>
        /// Constructs a new Notification Client from the specified server information (used to receive notifications)
        /// </summary>
        IAccNotificationClient<Notification> NewNotificationClient( IAccSession session);
        /// <summary>
        /// Constructs a new HTTP Client suitable for sending/receiving HTTP requests with the TLV
        /// </summary>
        IAccHttpClient NewHttpClient( IAccSession session,BasicEndpoint endpoint=null);
        
        /// <summary>
        /// Compare AccRpcClient's targetServer argument, which replaces the session's ServerInfo
        /// for routing while keeping the session's identity and token.
        /// </summary>
        IAccRpcClient NewForwardingRpcClient( IAccSession localSession, Guid targetServerId );
    }
}
