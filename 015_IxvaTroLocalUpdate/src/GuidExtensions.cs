namespace IxvaTro.LocalUpdate;

using System.Globalization;

/// <summary>
/// Extension methods for the Guid class.
/// </summary>
public static class GuidExtensions
{
    /// <summary>
    /// Convert the provided guid value to the format that the Windows Registry uses
    /// to identify a software product GUID.
    /// </summary>
    /// <param name="value">The guid to be converted.</param>
    /// <returns>A string formatted guid value.</returns>
    public static string ToRegistryString(this Guid value)
        => string.Create(CultureInfo.InvariantCulture, $"{value.ToString("B")}");
}
