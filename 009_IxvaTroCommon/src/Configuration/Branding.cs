/*
 * Keeps process-wide product naming strings with built-in defaults; their setters are private, so
 * Rebrand is the only way to change them.
 */
using System.Diagnostics.CodeAnalysis;

namespace IxvaTro.Common.Configuration;

/// <summary>
///     White-labeling
/// </summary>
[SuppressMessage(category: "Microsoft.Maintainability", checkId: "CA1052:Static holder types should be Static or NotInheritable",
    Justification = "Used in Unity via reflection")]
public static class Branding {
    public static string Publisher { get; private set; } = "Galrarel";
    public static string BusinessUnit { get; private set; } = "VS&A";
    public static string ProductName { get; private set; } = "Galrarel Unity";
    public static string ProductShortName { get; private set; } = "Unity";

    /// <summary>
    /// A null argument keeps the current value, so Rebrand(productName: "X") changes only
    /// ProductName and values set by earlier calls stay in effect.
    /// </summary>
    public static void Rebrand(string? publisher = default, string? businessUnit = default, string? productName = default,
        string? productShortName = default) {
        Publisher        = publisher        ?? Publisher;
        BusinessUnit     = businessUnit     ?? BusinessUnit;
        ProductName      = productName      ?? ProductName;
        ProductShortName = productShortName ?? ProductShortName;
    }
}
