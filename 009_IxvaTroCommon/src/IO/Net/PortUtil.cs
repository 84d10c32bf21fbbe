using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace IxvaTro.Common.IO.Net;

/// <summary>
/// Utility class for ports management.
/// </summary>
public static class PortUtil
{
    /// <summary>
    /// Port 0 asks the operating system to choose a free ephemeral port on loopback.
    /// </summary>
    private static readonly IPEndPoint DefaultLoopbackEndpoint = new(IPAddress.Loopback, 0);

    /// <summary>
    /// Finds an available TCP port by acquiring an available socket in operating system.
    /// </summary>
    ///
    /// <param name="protocol">Transport protocol, TCP by default</param>
    /// <returns>Available TCP port</returns>
    public static int GetAvailablePort(ProtocolType protocol = ProtocolType.Tcp)
    {
        // NOTE: It is important to acquire a unique available on following <c>Stream</c> (<see cref="FileStream">) creation,
        //       thus we create new disposable socket socket and do not directly (reuse) and use <see cref="Listener.ListeningSocket" />.
        using var serverSocket = new Socket(AddressFamily.InterNetwork, protocol == ProtocolType.Udp ? SocketType.Dgram : SocketType.Stream, protocol);
        // The port is freed again when the socket is disposed, so another process may take it
        // before the caller binds it.
        serverSocket.Bind(DefaultLoopbackEndpoint);
        return ((IPEndPoint) serverSocket.LocalEndPoint!).Port;
    }

    /// <summary>
    /// Checks whether <paramref name="port" /> is bound on the local interface with the specified address (determined by <paramref name="address" />).
    /// </summary>
    ///
    /// <param name="address">Address of the local interface to check.</param>
    /// <param name="port">Port number which to check.</param>
    ///
    /// <returns>True if the specified port is already used by some (not-specified) processes on the local network interface.</returns>
    public static bool IsIPv4PortBound(IPAddress address, int port)
    {
        var ipProperties = IPGlobalProperties.GetIPGlobalProperties();

        var ipEndPoints = ipProperties.GetActiveTcpListeners();
        // Listeners are checked first because they are the cheaper and more common match.
        if (ipEndPoints.Any(endPoint => IsMatch(endPoint, address, port)))
        {
            return true;
        }

        // see https://msdn.microsoft.com/en-us/library/system.net.networkinformation.tcpconnectioninformation(v=vs.110).aspx
        var tcpConnInfoArray = ipProperties.GetActiveTcpConnections();
        // A port counts as used when it appears at either end of an active connection.
        return tcpConnInfoArray.SelectMany(p => new List<IPEndPoint>
                                {
                                    p.LocalEndPoint,
                                    p.RemoteEndPoint
                                })
                                .Any(endPoint => IsMatch(endPoint, address, port));

        bool IsMatch(IPEndPoint endPoint, IPAddress address, int port)
        {
            // IPv6 endpoints are never matched; only IPv4 is considered.
            if (endPoint.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }

            if (endPoint.Port != port)
            {
                return false;
            }

            return endPoint.Address.Equals(address) || endPoint.Address.Equals(IPAddress.Any);
        }
    }
}
