using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Kind of operating system.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum OSType
{
    /// <summary>
    /// Value to represent that an operating system is unknown.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Value to represent a Unix based operating system.
    /// </summary>
    Unix = 1,

    /// <summary>
    /// Value to represent a windows client operating system.
    /// </summary>
    WinClient = 2,

    /// <summary>
    /// Value to represent a windows server operating system.
    /// </summary>
    WinServer = 3
}
