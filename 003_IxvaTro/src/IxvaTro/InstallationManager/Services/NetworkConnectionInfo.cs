/*
 * Reports internet connectivity by reading the Windows API Code Pack network list manager's flag
 * on every access, with no caching.
 */
using System.Net.NetworkInformation;
using IxvaTro.InstallationManager.Interfaces;
using Microsoft.WindowsAPICodePack.Net;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.InstallationManager.Services
{
    [Component(ComponentLifetime.Singleton)]
    public class NetworkConnectionInfo : INetworkConnectionInfo
    {
        public bool IsConnectedToInternet => NetworkListManager.IsConnectedToInternet;
    }
}
