using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// Factory for constructing ACC service clients.
/// </summary>
public interface IAccServiceClientFactory
{
    /// <summary>
    /// Creates a new directory service client for the given session.
    /// </summary>
    IAccDirectoryServiceClient NewDirectoryServiceClient(IAccSession session);

    /// <summary>
    /// Creates a new media client for the specified server within the given session.
    /// </summary>
    IAccMediaClient NewMediaClient(IAccSession session, Guid serverId);

    /// <summary>
    /// Creates a new event client.
    /// </summary>
    IAccEventClient NewEventClient();

    /// <summary>
    /// Creates a new device manager client.
    /// </summary>
    IAccDeviceMgmtClient NewDeviceManagerClient();
}
