using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Extension helpers for flag enums and EnumMember attribute lookup.
/// </summary>
public static class EnumExtensions
{
    /// <summary>
    /// Each enum type's flag list is computed once and shared across threads.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, IReadOnlyList<ulong>> ValuesCache = new();

    /// <summary>
    /// Enumerates all flag members of the given flag enum value. Only works with flag enums!
    /// </summary>
    public static IEnumerable<T> AsEnumerable<T>(this T flagEnum)
        where T : struct, Enum
    {
        // The cached list holds every nonzero member value, including combined members, and each
        // one is yielded when all its bits are set.
        var values = ValuesCache.GetOrAdd(typeof(T), static type =>
        {
            // Get all individual flags. Eg: FileAttributes.Hidden | FileAttributes.System
            IEnumerable<ulong> enumValues = Enum.GetValues<T>()
                                                .Select(AsUInt64)
                                                .Except(new[] { 0ul });

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                // A negative signed value widens into a large ulong, so members above the largest
                // positive value are dropped. Example: for int this limit is 2^31 - 1.
                case TypeCode.Int64:
                {
                    // Consider only positive values for signed enums
                    var maxPositive = (1ul << (Unsafe.SizeOf<T>() * 8 - 1)) - 1;
                    enumValues = enumValues.Where(v => v <= maxPositive);
                    break;
                }
            }

            return enumValues.ToArray();
        });

        var flagEnumAsUInt64 = AsUInt64(flagEnum);
        // A member is yielded only when all of its bits are set in the value; zero input yields
        // nothing.
        return values.Where(value => (flagEnumAsUInt64 & value) == value)
                     .Select(AsEnum<T>);

        static ulong AsUInt64(T value)
        {
            var result = 0UL;
            // Copies the enum's raw bytes into the low end of a zeroed ulong, which gives the
            // low-order bytes on little-endian hosts, without boxing.
            Unsafe.WriteUnaligned(ref Unsafe.As<ulong, byte>(ref result), value);
            return result;
        }

        static T AsEnum<T>(ulong value) => Unsafe.ReadUnaligned<T>(in Unsafe.As<ulong, byte>(ref value));
    }

    /// <summary>
    /// Determinate if a bitwise flag enum value has a specific flag set.
    /// </summary>
    public static bool HasFlag(this uint flags, Enum flag) =>
        (flags & Convert.ToUInt32(flag, CultureInfo.InvariantCulture)) != 0;

    /// <summary>
    /// Returns the string value of the <see cref="EnumMemberAttribute" /> if any otherwise null.
    /// </summary>
    /// <typeparam name="T">Type of the value</typeparam>
    /// <param name="value">Value from which to retrieve enum member value.</param>
    /// <returns>The mapping string value if any or null.</returns>
    public static string? GetEnumMemberValue<T>(this T value)
        where T : Enum, IConvertible
    {
        // Matches by member name; a value that is a combination with no single named member gives
        // null.
        return typeof(T)
                .GetTypeInfo()
                .DeclaredMembers
                .SingleOrDefault(x => x.Name == value.ToString())
                ?.GetCustomAttribute<EnumMemberAttribute>(false)
                ?.Value;
    }
}
