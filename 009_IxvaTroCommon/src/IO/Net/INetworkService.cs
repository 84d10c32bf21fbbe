using System.Net;

namespace IxvaTro.Common.IO.Net;

/// <summary>
/// Tracks local addresses and picks a remote address to talk to.
/// </summary>
public interface INetworkService
{
    /// <summary>
    /// Current usable local addresses; may change when NetworkChanged fires.
    /// </summary>
    IReadOnlyList<IPAddress> ActiveLocalAddresses { get; }
    /// <summary>
    /// Raised when local addresses change; cached address choices should be recomputed.
    /// </summary>
    event EventHandler NetworkChanged;
    /// <summary>
    /// Chooses one of the core's LAN addresses that this host can reach and that matches its local IP protocol preference
    /// </summary>
    /// <param name="remoteIps">The remote core's ACC address list</param>
    /// <returns>The chosen address, or null if no reachable address matches the preferred protocol</returns>
    IPAddress SelectPreferredCommunicationIp(IEnumerable<IPAddress> remoteIps);
}
