/*
 * Classifies addresses by their text form. IPv4 counts as link-local when it starts with
 * "169.254". Loopback is ::1 for IPv6, and otherwise any text starting with "127".
 */
using System.Net;
using System.Net.Sockets;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.IO.Net;

public static class IPAddressExtensions
{
    public static bool IsIPv4LinkLocal(this IPAddress ip)
    {
        Guard.Against.Null(ip, nameof(ip));
        return ip.AddressFamily == AddressFamily.InterNetwork && ip.ToString().StartsWith("169.254", StringComparison.InvariantCulture);
    }

    public static bool IsLoopback(this IPAddress ip)
    {
        Guard.Against.Null(ip, nameof(ip));
        return ip.AddressFamily == AddressFamily.InterNetworkV6
            ? ip.Equals(IPAddress.IPv6Loopback)
            : ip.ToString().StartsWith("127", StringComparison.InvariantCulture);
    }
}
