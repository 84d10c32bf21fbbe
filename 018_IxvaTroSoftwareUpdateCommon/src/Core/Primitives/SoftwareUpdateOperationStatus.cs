using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Defines state of an install / update operation.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum SoftwareUpdateOperationStatus
{
    /// <summary>
    /// Marks operation successful.
    /// </summary>
    Done = 0,

    /// <summary>
    /// Marks operation as failed.
    /// </summary>
    Failed = 1,

    /// <summary>
    /// Represents that an operation is in progress.
    /// </summary>
    InProgress = 2,

    /// <summary>
    /// An install/upgrade operation is pending.
    /// </summary>
    Pending = 3,

    /// <summary>
    /// An install/update operation is pending but cannot be completed until reboot.
    /// </summary>
    RebootRequired = 4,

    /// <summary>
    /// An install/update operation was canceled by the user.
    /// </summary>
    Canceled = 5
}
