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

    PackageServer
}
