namespace IxvaTro.Framework.Api.Configuration;

/// <summary>
/// Common configuration elements used by most VMS processes
/// </summary>
public record SharedDeviceConfig()
{
    /// <summary>
    /// The unique identifier for this device.
    /// </summary>
    public string DeviceId { get; set; } = string.Empty;

    /// <summary>
    /// The Device IP Address.
    /// </summary>
    public string IPAddress { get; set; } = string.Empty;

    /// <summary>
    /// Listen on all network adapters, or only the default.
    /// </summary>
    public bool ListenOnAny { get; set; } = true;

    /// <summary>
    /// Indicates if this device operates with multiple network namespaces.
    /// Multiple network namespaces are different from multiple network interfaces.
    /// </summary>
    public bool MultiNetworkNamespace { get; set; } = false;
}
