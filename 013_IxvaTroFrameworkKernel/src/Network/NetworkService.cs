/*
 * Tracks this machine's active IP addresses and picks which remote address to use for
 * communication. The address list is refreshed once at construction and then every 15 minutes, and
 * NetworkChanged fires only when the list differs.
 */
using System.Net;
using System.Reactive.Concurrency;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO.Net;

namespace IxvaTro.Framework.Kernel.Network;

[Component(EagerSingleton = false)]
public class NetworkService : INetworkService
{
    private IDisposable schedule;

    public event EventHandler? NetworkChanged;

    public IReadOnlyList<IPAddress> ActiveLocalAddresses { get; private set; } = new List<IPAddress>();

    public NetworkService(IScheduler scheduler)
    {
        this.schedule = scheduler.SchedulePeriodic(TimeSpan.FromMinutes(15), RefreshLocalIps);
        RefreshLocalIps();
    }

    public IPAddress SelectPreferredCommunicationIp(IEnumerable<IPAddress> remoteIps)
    {
        // Every remote address is scored against every local address, and the remote address from
        // the highest-scoring pair is returned. With remotes A and B and locals L1 and L2, four
        // pairs are scored; if (B, L1) scores highest, B is returned. First throws if either list
        // is empty.
        return remoteIps
                   .SelectMany(r => ActiveLocalAddresses
                                        .Select(l => new ScoredAddress(r, l.GetCompatibilityScore(r))))
                   .OrderByDescending(addr => addr.Score)
                   .First()
                   .Address;
    }

    private void RefreshLocalIps()
    {
        var oldAddresses = this.ActiveLocalAddresses;
        var newAddresses = IPUtil.GetCurrentActiveIpAddresses().ToList();
        // The comparison is order-sensitive, so the same addresses in a new order still count as a
        // change and raise the event.
        if (newAddresses.SequenceEqual(oldAddresses))
        {
            return;
        }

        this.ActiveLocalAddresses = newAddresses;

        this.NetworkChanged?.Invoke(this, new EventArgs());
    }

    private sealed record ScoredAddress(IPAddress Address, int Score);
}
