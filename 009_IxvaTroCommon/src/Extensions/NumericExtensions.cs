using System.Globalization;
using System.Numerics;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Provides extension methods on various numbers.
/// </summary>
public static class NumericExtensions
{
    /// <summary>
    /// Returns decimal string representation of an integer.
    /// </summary>
    ///
    /// <param name="number">A number, this method extends.</param>
    /// <param name="zerosToPad">Minimum number of characters in returned string. By default, no padding.</param>
    ///
    /// <returns>
    /// Decimal string representation of <paramref name="number" /> padded with zeros up to <paramref name="zerosToPad"/>.
    /// </returns>
    public static string ToDecimalString(this int number, int zerosToPad = 0)
    {
        // Builds a custom format of zerosToPad zeros. Example: 7 with 3 becomes "007", and a
        // padding of 0 gives the empty format, which is plain decimal.
        var q = Enumerable.Repeat("0", zerosToPad);
        var s = string.Join(null, q);
        return number.ToString(s, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Returns decimal string representation of an unsigned short integer.
    /// </summary>
    ///
    /// <param name="number">A number, this method extends.</param>
    ///
    /// <returns>
    /// Decimal string representation of <paramref name="number" />.
    /// </returns>
    public static string ToDecimalString(this ushort number) => number.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Returns decimal string representation of a long integer.
    /// </summary>
    ///
    /// <param name="number">A number, this method extends.</param>
    ///
    /// <returns>
    /// Decimal string representation of <paramref name="number" />.
    /// </returns>
    public static string ToDecimalString(this long number) => number.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Returns decimal string representation of a big integer.
    /// </summary>
    ///
    /// <param name="number">A number, this method extends.</param>
    ///
    /// <returns>
    /// Decimal string representation of <paramref name="number" />.
    /// </returns>
    public static string ToDecimalString(this BigInteger number) => number.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Returns the number of decimal digits in the given <paramref name="n">number</paramref>.
    /// </summary>
    ///
    /// <param name="n">A number, this method extends.</param>
    ///
    /// <returns>
    /// Number of decimal digits <paramref name="n" /> consists of.
    /// </returns>
    public static int Digits(this int n)
    {
        // Every negative number also lands here and is counted as one digit.
        if (n < 10)
        {
            return 1;
        }

        if (n < 100)
        {
            return 2;
        }

        if (n < 1000)
        {
            return 3;
        }

        if (n < 10000)
        {
            return 4;
        }

        if (n < 100_000)
        {
            return 5;
        }

        if (n < 1_000_000)
        {
            return 6;
        }

        if (n < 10_000_000)
        {
            return 7;
        }

        if (n < 100_000_000)
        {
            return 8;
        }

        if (n < 1_000_000_000)
        {
            return 9;
        }

        // Any int of 1,000,000,000 or more has 10 digits, as int.MaxValue does.
        return 10;
    }
}
