using System;
using System.Collections.Generic;
using IxvaTro.AccClient.Exceptions;
using Pb.CmnSys.Notifications;

namespace IxvaTro.AccClient.Models {
    /// <summary>
    /// Encapsulates the client "Context" of a logged in session- contains the session token and user information
    /// </summary>
    public interface IAccSession {
        /// <summary>
        /// Represents if the RALNONO session is currently connected to a healthy server and has a valid session token
        /// </summary>
        public bool IsHealthy { get; }
        /// <summary>
        /// Raised when there is an exception during the session.  May not be exhaustive.
        /// </summary>
        public event EventHandler<System.IO.ErrorEventArgs> OnException;
        
        /// <summary>
        /// RPC clients read SessionToken on every request but copy ClientInfo and ServerInfo when
        /// constructed, so changing those two here does not affect clients that already exist.
        /// </summary>
        event EventHandler<Notification> OnMessage;
        /// <summary>
        /// predicate chooses which notifications are passed to onReceiveAsync; the returned
        /// IDisposable is tied to this registration.
        /// </summary>
        IDisposable RegisterForNotifications( Func<Notification, System.Threading.Tasks.Task> onReceiveAsync, Func<Notification, bool> predicate );
        
        
        /// <summary>
        /// The ID associated with this session on the server that was returned in the login response
        /// </summary>
        public Guid Id { get; set; }
        /// <inheritdoc cref="AccClientInfo"/>
        public AccClientInfo ClientInfo { get; set; }
        /// <inheritdoc cref="AccServerInfo"/>
        public AccServerInfo ServerInfo { get; }
        /// <inheritdoc cref="Models.AccUserInfo"/>
        public AccUserInfo UserInfo { get; set; }
        /// <summary>
        /// The session token assigned by the server to this client's login session
        /// </summary>
        public IReadOnlyCollection<byte> SessionToken { get; set; }
        /// <summary>
        /// The time at which this session token will expire UTC. (You can use UserInfo.ServerTime to see how much time is left.)
        /// </summary>
        public DateTime? Expiration { get; set; }
        /// <summary>
        /// The user session hash associated with this session token. Can be used to log in as a client without requiring a login ID or password.
        /// </summary>
        public string UserSessionHash { get; set; }
        
        ///<summary>Internally used to detect and handle exceptions on the client useful for reconnect features.</summary>
        void HandleRequestException( AccRequestException exception );
    }
}
