/*
 * Contract exposing whether the machine is connected to the internet.
 */
namespace IxvaTro.InstallationManager.Interfaces;

public interface INetworkConnectionInfo
{
    bool IsConnectedToInternet { get; }
}
