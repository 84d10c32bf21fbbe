/*
 * Reports internet connectivity by reading the Windows API Code Pack NetworkListManager flag on
 * every property read.
 */
using Microsoft.WindowsAPICodePack.Net;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Interfaces;

namespace IxvaTro.InstallationManager.Services;

[Component(lifetime: ComponentLifetime.Transient)]
public class NetworkConnectionInfo : INetworkConnectionInfo
{
    public bool IsConnectedToInternet => NetworkListManager.IsConnectedToInternet;
}
