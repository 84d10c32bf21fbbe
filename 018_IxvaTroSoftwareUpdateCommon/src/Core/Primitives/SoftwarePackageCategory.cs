using Newtonsoft.Json;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Defines the type of category that a package applies to.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum SoftwarePackageCategory
{
    /// <summary>
    /// Represents the category is not known
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Represents client area or desktop software package
    /// </summary>
    Client = 1,

    /// <summary>
    /// Represents server area or appliance software package
    /// </summary>
    Server = 2,

    /// <summary>
    /// Represents camera firmware software package
    /// </summary>
    CameraFirmware = 3
}
