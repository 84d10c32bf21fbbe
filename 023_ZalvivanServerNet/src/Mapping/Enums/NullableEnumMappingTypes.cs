namespace Zalvivan.Server.Net.Mapping.Enums;

/// <summary>
/// Describes how enums should be mapped, Only necessary for nullable enums, as their behavior is correct between enum types.
/// </summary>
[Flags]
public enum NullableEnumMappingTypes
{
    /// <summary>
    /// MapsEnumsToNull flag is false, null input throws an exception.
    /// </summary>
    None = 0,

    /// <summary>
    /// Indicates the source type may be null.
    /// </summary>
    SourceMayBeNull = 0b01,
    /// <summary>
    /// Indicates the destination type may be null.
    /// </summary>
    DestMayBeNull = 0b10,
    
    /// <summary>
    /// Indicates the symmetric behavior.
    /// </summary>
    Symmetrical = 0b100,

    // Names the mapping profiles of other parts use for the same flags.

    /// <summary>Same as <see cref="None"/>: neither side is nullable.</summary>
    NeitherNullable = None,
    /// <summary>Same as <see cref="SourceMayBeNull"/>.</summary>
    SourceNullable = SourceMayBeNull,
    /// <summary>Same as <see cref="DestMayBeNull"/>.</summary>
    DestinationNullable = DestMayBeNull,
    /// <summary>Same as <see cref="DestMayBeNull"/>.</summary>
    OutputNullable = DestMayBeNull,
    /// <summary>Same as <see cref="Symmetrical"/>: a nullable source maps to a nullable target, null staying null.</summary>
    MapSourceNullableToNullableTarget = Symmetrical
}
