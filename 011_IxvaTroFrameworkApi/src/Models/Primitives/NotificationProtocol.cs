namespace IxvaTro.Framework.Api.Models.Primitives
{
    /// <summary>
    /// Which protocol to use to communicate with the notification service
    /// </summary>
    public enum NotificationProtocol
    {
        /// <summary>
        /// Use signalr protocol. Does not necessarily require websockets, but interactions with firewalls and web servers
        /// must be tested carefully.
        /// </summary>
        Signalr
    }
}
