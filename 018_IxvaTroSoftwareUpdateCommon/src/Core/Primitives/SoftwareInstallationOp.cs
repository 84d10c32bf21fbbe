using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Explicit values 0 to 3 keep numbers fixed; the trailing 0 is passed to the
/// AdvStringEnumConverter constructor.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum SoftwareInstallationOp
{
    /// <summary>
    /// Marks operation as an <see cref="SoftwarePackage"/> installation.
    /// </summary>
    Install = 0,

    /// <summary>
    /// Marks operation as an <see cref="SoftwarePackage"/> repair.
    /// </summary>
    Repair = 1,

    /// <summary>
    /// Marks operation as an <see cref="SoftwarePackage"/> uninstallation
    /// </summary>
    Uninstall = 2,

    /// <summary>
    /// Marks operation as an <see cref="SoftwarePackage"/> update
    /// </summary>
    Update = 3
}
