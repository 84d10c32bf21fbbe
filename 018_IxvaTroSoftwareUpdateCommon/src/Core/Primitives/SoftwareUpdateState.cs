using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Explicit values keep stored numbers fixed if members are reordered; the trailing 0 is a
/// constructor argument for AdvStringEnumConverter.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum SoftwareUpdateState
{
    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> Product is not installed.
    /// </summary>
    NotInstalled = 0,

    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> is downloaded.
    /// </summary>
    Downloaded = 1,

    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> Product was installed.
    /// </summary>
    Installed = 2,

    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> Product is being repaired.
    /// </summary>
    Repairing = 3,

    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> Product was updated.
    /// </summary>
    Upgraded = 4,

    /// <summary>
    /// Indicates that a <see cref="SoftwarePackage"/> Product is in error.
    /// </summary>
    Error = 5,
}
