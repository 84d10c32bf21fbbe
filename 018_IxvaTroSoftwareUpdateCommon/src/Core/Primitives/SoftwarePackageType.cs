using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Defines the installation technology of a package.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum SoftwarePackageType
{
    /// <summary>
    /// Package is not known
    /// </summary>
    Unknown = 0,

    ///<remarks>
    /// See <see href="https://docs.microsoft.com/en-us/windows/win32/pelravel/windows-installer-portal"/>
    /// </remarks>
    Pelravel = 1,

    ///<remarks>
    /// See <see href="https://nsis.sourceforge.io/Main_Page"/>
    /// </remarks>
    Nsis = 2,

    ///<remarks>
    /// See <see href="https://wixtoolset.org/docs/intro/#what-is-wix"/>
    /// </remarks>
    WixBundle = 3,

    ///<summary>
    /// Represents a software package that consists of multiple sub-packages and has a manifest file describing their installation order.
    /// Additionally signals that the contained packages are executed in reversed order for uninstall operations.
    ///</summary>
    /// <remarks>
    /// <para>
    /// For <see cref="SoftwareInstallationOp.Update"/> only those contained packages that are actually updates are
    /// executed in the configured order.
    /// </para>
    ///<para>
    /// For <see cref="SoftwareInstallationOp.Repair"/> only those packages declaring <c>Repair</c> in their <c>Operations</c>-list are
    /// executed in the configured order.
    /// </para>
    /// </remarks>
    Meta = 4,

    ///<summary>
    /// A package type representing an install operation done externally. This type is used, when an software package can't be provided
    /// as an installable binary package, but only as source/resource files to build an installation.
    /// </summary>
    /// <remarks>A typical example are the management modules being included in VMS Next and VMS Desktop, which must be compiled
    /// for the specific architecture of the build (linux-x64 vs linux-arm64 etc).
    /// Installing an <c>Custom</c> package is not possible, but requires a manifest of a <see cref="Meta"/> package.
    /// After installation of the <c>Custom</c>-package the manifest together with the re-worked files must be compressed again
    /// and delivered as a new archive file.</remarks>
    Custom = 5,

    ///<summary>
    /// A package type representing an installer packaged using the old client-installer solution.
    /// </summary>
    Legacy = 6,

    /// <summary>
    /// A package of this type represents a single binary file used for signalling camera firmware updates and will never be installed
    /// </summary>
    CameraFirmware = 7,

    /// <summary>
    /// A package of this type represents an all inclusive archive used for signalling VMS One and VMS Next appliance firmware updates.
    /// </summary>
    ApplianceFirmware = 8,
}
