/*
 * Uses a SmartEnum's integer Value as a bit index, so a set of enum members can be stored as flags
 * in a BitArray.
 */
using System.Collections;

using Ardalis.SmartEnum;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.SmartEnum
{
    public static class BitArrayExtensions
    {
        public static bool IsSet<T>(this BitArray bits, T enumValue)
            where T : SmartEnum<T, int>
        {
            Guard.Against.Null(bits);
            Guard.Against.Null(enumValue);

            int value = enumValue.Value;
            // Indices past the end read as unset rather than throwing.
            return bits.Length > value && bits[value];
        }

        public static void Set<T>(this BitArray bits, T enumValue)
            where T : SmartEnum<T, int>
        {
            Guard.Against.Null(bits);
            Guard.Against.Null(enumValue);

            int value = enumValue.Value;
            // Grows the array only as far as needed: Value 5 on a 3-bit array gives 6 bits with
            // bit 5 set.
            if (bits.Length <= value)
            {
                bits.Length = value + 1;
            }

            bits[value] = true;
        }
    }
}
