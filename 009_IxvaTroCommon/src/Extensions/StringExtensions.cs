using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Provides extension methods for string type.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Determines whether a specified string is not null or an empty string (""), using method <see cref="string.IsNullOrEmpty" />.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <returns>true if the value parameter is not null or an empty string (""); otherwise, false.</returns>
    public static bool HasValue([NotNullWhen(true)] this string? str) =>
        !string.IsNullOrEmpty(str);

    /// <summary>
    /// Determines whether a specified string null or an empty string (""), using method <see cref="string.IsNullOrEmpty" />.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <returns>True if the value parameter is null or an empty string (""); otherwise, false.</returns>
    public static bool IsNullOrEmpty([NotNullWhen(false)] this string? str) =>
        string.IsNullOrEmpty(str);

    /// <summary>
    /// If empty string, returns null.
    /// </summary>
    /// <remarks>
    /// Nullability of the return type depends on the value of <paramref name="input" />.
    /// </remarks>
    /// <param name="input">A value, this method extends.</param>
    /// <returns>Null if <paramref name="input" /> is null or empty, otherwise <paramref name="input" />.</returns>
    public static string? EmptyToNull(this string? input) => !input.IsNullOrEmpty() ? input : null;

    /// <summary>
    /// Converts content string to base64 string.
    /// </summary>
    /// <param name="source">A value, this method extends.</param>
    /// <returns>Base64 encoded UTF8 string.</returns>
    public static string ToBase64String(this string source) => Convert.ToBase64String(Encoding.UTF8.GetBytes(source));

    /// <summary>
    /// Converts the base64 encoded content to UTF8.
    /// </summary>
    ///
    /// <param name="source">A value, this method extends.</param>
    ///
    /// <returns>UTF8-decoded base64 content string.</returns>
    public static string FromBase64String(this string source)
    {
        var contentBytes = Convert.FromBase64String(source);
        return Encoding.UTF8.GetString(contentBytes);
    }

    /// <summary>Casts a hexadecimal string into a byte array.</summary>
    ///
    /// <param name="hexStringByteArray">A hexadecimal string.</param>
    ///
    /// <returns>String converted to a byte array.</returns>
    public static byte[] HexStringToByteArray(this string? hexStringByteArray)
    {
        if (hexStringByteArray == null)
        {
            // A null input gives an empty array. An odd-length input makes the last Substring call
            // throw.
            return [];
        }

        return Enumerable.Range(0, hexStringByteArray.Length)
                         .Where(x => (x % 2) == 0)
                         .Select(x => Convert.ToByte(hexStringByteArray.Substring(x, 2), 16))
                         .ToArray();
    }

    /// <summary>
    /// Converts the string to a GUID based on its MD5 hash.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <returns>GUID based on the string</returns>
    public static Guid ToHashedGuid(this string str)
    {
        var data = Encoding.UTF8.GetBytes(str);
        // MD5 gives exactly 16 bytes, which is what the Guid constructor needs, so the same string
        // always maps to the same GUID.
        return new Guid(MD5.HashData(data));
    }

    /// <summary>
    /// Escapes sequence of non-allowed characters.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <param name="escapeCharacter">Escape character.</param>
    /// <param name="charsToEscape">Characters to escape.</param>
    public static string Escape(this string str, char escapeCharacter, params char[]? charsToEscape)
    {
        ArgumentNullException.ThrowIfNull(str);
        ArgumentNullException.ThrowIfNull(charsToEscape);

        // The escape character is escaped first so escapes added later are not doubled. It is
        // skipped when it appears in the list for the same reason.
        var result = str.Escape(escapeCharacter, escapeCharacter);
        foreach (var x in charsToEscape)
        {
            if (x == escapeCharacter)
            {
                continue;
            }

            result = result.Escape(escapeCharacter, x);
        }

        return result;
    }

    /// <summary>
    /// Escapes sequence of non-allowed characters.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <param name="escapeSequence">Escape sequence.</param>
    /// <param name="charsToEscape">Characters to escape.</param>
    public static string Escape(this string str, string escapeSequence, params char[]? charsToEscape)
    {
        ArgumentNullException.ThrowIfNull(str);
        ArgumentNullException.ThrowIfNull(escapeSequence);
        ArgumentNullException.ThrowIfNull(charsToEscape);

        var result = str;
        foreach (var x in charsToEscape)
        {
            // Characters are handled one after another, so an escape sequence holding a later
            // character in the list gets escaped again.
            result = result.Replace($"{x}", $"{escapeSequence}{x}", StringComparison.Ordinal);
        }

        return result;
    }

    /// <summary>
    /// Escapes sequence of non-allowed characters.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <param name="escapeCharacter">Escape character.</param>
    /// <param name="charToEscape">Character to escape.</param>
    internal static string Escape(this string str, char escapeCharacter, char charToEscape)
    {
        return str.Replace($"{charToEscape}", $"{escapeCharacter}{charToEscape}", StringComparison.Ordinal);
    }

    /// <summary>
    /// Calculates SHA256 hash of the give string.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    /// <returns>UTF string representing SHA256 hash of <paramref name="str"/>.</returns>
    public static string SHA256Hash(this string str) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(str)));

    /// <summary>
    /// Surrounds <paramref name="str"/> in double quotes.
    /// </summary>
    ///
    /// <param name="str">A value, this method extends.</param>
    ///
    /// <returns>String in quotes.</returns>
    public static string Enquote(this string str) => "\"" + str + "\"";
}
