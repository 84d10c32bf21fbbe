using System.Net;
using System.Net.Sockets;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Address-family checks that reject a null address.
/// </summary>
public static class IPAddressExtensions
{
    /// <summary>
    /// Returns true if the given address is in IPv6 format.
    /// </summary>
    /// <param name="address">IP address</param>
    /// <returns></returns>
    public static bool IsIpv6(this IPAddress address)
    {
        Guard.Against.Null(address);
        return address.AddressFamily == AddressFamily.InterNetworkV6;
    }

    /// <summary>
    /// Returns true if the given address is in IPv4 format.
    /// </summary>
    /// <param name="address">IP address.</param>
    /// <returns></returns>
    public static bool IsIpv4(this IPAddress address)
    {
        Guard.Against.Null(address);
        return address.AddressFamily == AddressFamily.InterNetwork;
    }
}
