namespace IxvaTro.Common.Constants;

/// <summary>
///  Constants regarding networking settings
/// </summary>
public enum NetworkPortOffset {
    /// <summary>Port that GW exposes for HTTPS communication (default: 443).</summary>
    ApiGatewayHttps = 0,
    /// <summary>Port that External-facing aspect of Core exposes for HTTPS communication and GRPC.</summary>
    AccServerHttps = 1,
    /// <summary>Port that IOT Server exposes for SSL MQTT communication.</summary>
    Mqtt = 103,
    /// <summary>Port that Local Update exposes for HTTPS communication.</summary>
    LocalUpdateHttps = 104,
    /// <summary>Port that Device Manager exposes for HTTPS communication.</summary>
    DeviceManagementHttps = 105,
    /// <summary>Port that CM exposes for HTTPS communication.</summary>
    CloudBridgeHttps = 1000,
    /// <summary>Port that Postgres exposes for DB I/O (internal - will always use the local addres - hence it has low number)</summary>
    Postgres = 100,
    /// <summary>Port that PgBouncer exposes for DB I/O (internal - will always use the local addres - hence it has low number)</summary>
    PgBouncer = 101,
    /// <summary>Port that Core exposes for HTTPS communication (internal - will always use the local addres - hence it has low number).</summary>
    CoreHttps = 102,
    /// <summary>Port that an Internal process exposes for HTTPS communication (next free internal offset).</summary>
    INTERNAL = 106,
    /// <summary>Port that an IHU process exposes for HTTPS communication.</summary>
    IHU = 107,
    /// <summary>Port that a Vacon process exposes for HTTPS communication.</summary>
    VACON = 108,
    /// <summary>Port that a Panel process exposes for HTTPS communication.</summary>
    PANEL = 109,
}
