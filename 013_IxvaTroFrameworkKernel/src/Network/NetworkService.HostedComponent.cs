/*
 * Keeps a list of the machine's active local IP addresses and checks it every 15 minutes once
 * started, raising NetworkChanged when it differs. It also picks which remote address to use based
 * on those local addresses. StopAsync ends the periodic refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using DotNext;
using DotNext.Threading;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO.Net;
using Serilog.Debugging;

namespace IxvaTro.Framework.Kernel.Network;

public partial class NetworkService : IHostedComponent, INetworkService {
    private sealed record ScoredAddress(IPAddress Address, int Score);

    public event EventHandler? NetworkChanged; 

    /// <summary>
    /// Scores every remote and local address pair and returns the remote address from the
    /// highest-scoring pair. First throws if there are no remote IPs or no active local addresses.
    /// </summary>
    public IPAddress SelectPreferredCommunicationIp(IEnumerable<IPAddress> remoteIps) => 
        remoteIps.SelectMany(r => ActiveLocalAddresses.Select(l => new ScoredAddress(r, l.GetCompatibilityScore(r)))).OrderByDescending((addr => addr.Score)).First().Address;

    public Task StartAsync(CancellationToken token) {
        schedule = scheduler.SchedulePeriodic(TimeSpan.FromMinutes(15), RefreshLocalIps);
        return Task.CompletedTask;
    }

    private void RefreshLocalIps() {
        var oldAddresses = ActiveLocalAddresses;
        var addresses = IPUtil.GetCurrentActiveIpAddresses().ToList();

        // SequenceEqual also compares order, so the same addresses in a new order count as a
        // change.
        if (!addresses.SequenceEqual(oldAddresses)) {
            ActiveLocalAddresses = addresses;
            NetworkChanged?.Invoke(this, new EventArgs());
        }
    }

    public Task StopAsync(CancellationToken token) {
        schedule?.Dispose();
        return Task.CompletedTask;
    }
}
