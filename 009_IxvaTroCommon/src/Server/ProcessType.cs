using Ardalis.SmartEnum;

namespace IxvaTro.Common.Server;

/// <summary>
/// The various type of processes which can run in addition to just user modules.
/// </summary>
public enum ProcessType
{
    /// <summary>
    /// Values are numbered implicitly from 0, so reordering changes stored or sent numbers.
    /// </summary>
    Core,

    ApiGateway,

    DeviceManagement,

    CloudBridge,

    Test,

    LocalUpdate,

    PackageServer,

    /// <summary>The main server process of a device (the local update service starts as one).</summary>
    Main,

    /// <summary>Internal-facing process, bound at <see cref="Constants.NetworkPortOffset.INTERNAL"/>.</summary>
    Internal,

    Ihu,

    Vacon,

    Panel,

    /// <summary>A process that runs in a user's session; it never blocks startup on health.</summary>
    UserLevelProcess,

    /// <summary>An agent process; it never blocks startup on health.</summary>
    Agent
}
