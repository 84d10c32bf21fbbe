/*
 * Adds null-tolerant string helpers: base64 over UTF-8 bytes, ordinal Contains and StartsWith
 * checks, and an ordinal hash code.
 */
using System;
using System.Text;

namespace Zalvivan.Net;

public static class StringExtensions
{
    public static string ToBase64String(this string value)
    {
        // A null input yields null instead of an exception in both base64 directions.
        if (value == null)
        {
            return null;
        }

        byte[] bytes = Encoding.UTF8.GetBytes(value);
        return Convert.ToBase64String(bytes);
    }

    public static string FromBase64String(this string value)
    {
        if (value == null)
        {
            return null;
        }

        // Text that is not valid base64 throws a FormatException here.
        byte[] bytes = Convert.FromBase64String(value);
        return Encoding.UTF8.GetString(bytes);
    }

    public static bool ContainsOrdinal(this string value, string check)
    {
        // A null receiver returns false rather than throwing, and StartsWithOrdinal does the same.
        if (value == null)
        {
            return false;
        }

        return value.Contains(check, StringComparison.Ordinal);
    }

    public static bool StartsWithOrdinal(this string value, string check)
    {
        if (value == null)
        {
            return false;
        }

        return value.StartsWith(check, StringComparison.Ordinal);
    }

    public static int GetHashCodeOrdinal(this string value)
    {
        // Null hashes to 0, and the comparison is ordinal and culture-independent.
        return value?.GetHashCode(StringComparison.Ordinal) ?? 0;
    }

    /// <summary>Instance-call form of <see cref="string.IsNullOrEmpty"/>, for this library only.</summary>
    internal static bool IsNullOrEmpty(this string? value) => string.IsNullOrEmpty(value);
}
