using System.Net;
using System.Net.NetworkInformation;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Common.IO.Net;

/// <summary>
/// Utility class to compute and determine various network parameters in a bare metal hardware environment.
/// </summary>
public static class IPUtil
{
    /// <summary>
    /// Returns a sequence of all active IP addresses (IPv4 and IPv6) on the local computer.
    /// </summary>
    ///
    /// <returns>IP addresses of this computer</returns>
    public static IEnumerable<IPAddress> GetCurrentActiveIpAddresses() =>
        NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.OperationalStatus is OperationalStatus.Up)
                        .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                        .Select(u => u.Address)
                        .Where(FilterOutLinkLocalAddresses)
                        .Distinct();

    /// <summary>
    /// Gets an arbitrary (the first) IP address of active connection.
    /// </summary>
    ///
    /// <returns>First current active IP address of this machine.</returns>
    public static IPAddress GetPrimaryIpAddress() => GetCurrentActiveIpAddresses().FirstOrDefault();

    /// <summary>
    /// Despite the name, this also drops loopback addresses, not only IPv4 and IPv6 link-local
    /// ones.
    /// </summary>
    private static bool FilterOutLinkLocalAddresses(IPAddress ip) =>
        !IPAddress.IsLoopback(ip) && !ip.IsIPv4LinkLocal() && !ip.IsIPv6LinkLocal;

    /// <summary>
    /// Compute up to how many most-significant bits the two given IP addresses are the same. If they are not the same at all, <see cref="int.MinValue" /> is returned.
    /// </summary>
    ///
    /// <param name="one">First IP address.</param>
    /// <param name="two">Second IP address.</param>
    ///
    /// <returns>Up to how many most-significant bits the two IP address are the same, <see cref="int.MinValue" /> if no same bits.</returns>
    public static int UpperMatchingBits(IPAddress? one, IPAddress? two)
    {
        // A missing address can never match, so it gets the same sentinel as a family mismatch.
        if (one == null || two == null)
        {
            return int.MinValue;
        }

        var oneAddress = one.GetAddressBytes();
        var twoAddress = two.GetAddressBytes();
        // IPv4 gives 4 bytes and IPv6 gives 16, so a length mismatch means different families and
        // no comparison is attempted.
        if (oneAddress.Length != twoAddress.Length)
        {
            return int.MinValue;
        }

        var score = 0;
        var i = 0;
        // Whole equal bytes count 8 bits each; the loop leaves i on the first differing byte, or
        // at the end when all bytes are equal.
        for (; i < oneAddress.Length; i++)
        {
            if (oneAddress[i] != twoAddress[i])
            {
                break;
            }

            score += 8;
        }

        for (var a = 0b1000_0000; a > 0 && i < oneAddress.Length; a >>= 1)
        {
            if ((oneAddress[i] & a) != (twoAddress[i] & a))
            {
                break;
            }

            ++score;
        }

        return score;
    }

    /// <summary>
    /// Compute a compatibility score of the two IP addresses, meaning how well the two addresses can be matched for direct communication.
    /// </summary>
    ///
    /// <remarks>
    /// If the address are not compatible at all, the result is <see cref="int.MinValue"/>.
    /// </remarks>
    ///
    /// <example>
    /// 192.168.1.3 is more compatible with 192.168.2.5 than with ::1.
    /// </example>
    ///
    /// <param name="one">First IP address</param>
    /// <param name="two">Second IP address</param>
    ///
    /// <returns>Compatibility score of the two IP addresses, <see cref="int.MinValue"/> if not compatible.</returns>
    public static int GetCompatibilityScore(this IPAddress? one, IPAddress? two)
    {
        if (one == null || two == null)
        {
            return int.MinValue;
        }

        // Loopback only pairs with loopback; a loopback address can never reach a non-loopback
        // peer directly.
        if (one.IsLoopback() != two.IsLoopback())
        {
            return int.MinValue;
        }

        // IPv4 link-local addresses are rejected on either side, unlike IPv6 link-local, which is
        // only scored down.
        if (one.IsIPv4LinkLocal() || two.IsIPv4LinkLocal())
        {
            return int.MinValue;
        }

        if (one.IsIPv6LinkLocal != two.IsIPv6LinkLocal)
        {
            return int.MinValue;
        }

        // Two equal non-loopback addresses are rejected, while loopback may still match itself.
        if (!one.IsLoopback() && one.Equals(two))
        {
            // equality is just bad
            return int.MinValue;
        }

        var score = UpperMatchingBits(one, two);
        if (score == int.MinValue)
        {
            // We don't match addresses in different families.
            // NOTE: something cool, like (IPv4-mapped-IPv6), can be done here, but we're not going for it.
            return score;
        }

        // Subtracting 65535 puts any link-local pair below every non-link-local score (at most
        // 128) while keeping it above int.MinValue, so it is still chosen when nothing else
        // matches.
        if (one.IsIPv6LinkLocal || two.IsIPv6LinkLocal)
        {
            // an IPv6 link-local address should be preferred less than other matching address, but can't be rejected entirely, just scored down.
            score -= ushort.MaxValue;
        }

        return score;
    }
}
