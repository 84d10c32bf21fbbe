using Newtonsoft.Json;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Zalvivan.Net;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

/// <summary>
/// Members carry explicit numbers, so reordering them does not change their values.
/// </summary>
[JsonConverter(typeof(AdvStringEnumConverter), 0)]
public enum PackageArgumentType
{
    /// <summary>
    /// Represents a boolean <see cref="PackageArgument"/>.
    /// </summary>
    Boolean = 0,

    /// <summary>
    /// Represents a string <see cref="PackageArgument"/>.
    /// </summary>
    String = 1
}
