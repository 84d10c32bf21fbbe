using System;
using System.Threading.Tasks;
using Google.Protobuf;

namespace IxvaTro.AccClient.Notifications {
    /// <summary>
    /// T is the protobuf type raised through Messages; the factory creates this with Notification.
    /// Disposal is a separate member from DisconnectChannel.
    /// </summary>
    public interface IAccNotificationClient<T> : IDisposable
        where T : IMessage {
        /// <summary>
        /// Raised when a new message is received over the notification channel
        /// </summary>
        event EventHandler<AccMessageEventArgs<T>> Messages;
        /// <summary>
        /// Raised when there is an error over the notification channel
        /// </summary>
        event EventHandler<System.IO.ErrorEventArgs> Errors;

        /// <summary>
        /// Establishes a notification channel with the host and start listening for updates
        /// </summary>
        Task EstablishChannel();
        /// <summary>
        /// Stops the listen thread and close the notification socket
        /// </summary>
        void DisconnectChannel();
    }
}
