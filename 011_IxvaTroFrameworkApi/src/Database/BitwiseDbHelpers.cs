using System.Collections;
using System.Collections.Immutable;

namespace IxvaTro.Framework.Api.Database;

/// <summary>
/// Maintains database functions to be created in PostgreSql
/// and maps them to the .net methods used in queries
/// </summary>
public static class BitwiseDbHelpers
{
    public const string VmsBitsContainFuncName = "vms_bits_contain";
    public const string VmsBitsCompareFuncName = "vms_bits_compare";

    // Postgres implementation of Vms_Bits_Contain
    //Create a new Bit that is the intersect of the two given bits
    //Subtract off the given bit2 (the lhs bits that don't exist in the rhs)
    //The result will have a Non Zero bit if there are missing bits in the rhs
    //Convert to string and check if all bits are zero
    public const string VmsBitsContainPostgres = "FUNCTION vms_bits_contain(bit varying, bit varying) RETURNS boolean AS $$ BEGIN     RETURN((rpad($1::text, greatest(length($1), length($2)), '0')::varbit & rpad($2::text, greatest(length($1), length($2)), '0')::varbit) # rpad($2::text, greatest(length($1), length($2)),'0')::varbit)::text ~ '^0+$'; END";
    /// <summary>
    /// Both operands are right-padded with zeros to the longer length, so bit strings of different
    /// lengths can be compared. XOR is all zeros only when the padded values match. For example,
    /// 101 and 10100 compare equal.
    /// </summary>
    public const string VmsBitsComparePostgres = "FUNCTION vms_bits_compare(bit varying, bit varying) RETURNS boolean AS $$ BEGIN     RETURN (rpad($1::text, greatest(length($1), length($2)),'0')::varbit # rpad($2::text, greatest(length($1), length($2)),'0')::varbit)::text ~ '^0+$'; END";
    /// <summary>
    /// Keys are the names of the .NET methods below, and values are the Postgres functions that
    /// queries translate them to.
    /// </summary>
    public static readonly ImmutableDictionary<string, string> DbFuncMap = new Dictionary<string, string>()
        { { "Contains", VmsBitsContainFuncName }, { "CompareTo", VmsBitsCompareFuncName } }.ToImmutableDictionary();

    /// <summary>
    /// Query marker only. Calling it in memory always throws.
    /// </summary>
    public static bool Contains(this BitArray set1, BitArray set2)
    {
        throw new NotSupportedException(
            $@"This method is for use with Entity Framework Core only and has no in-memory implementation.");
    }

    public static bool CompareTo(this BitArray set1, BitArray set2)
    {
        throw new NotSupportedException(
            $@"This method is for use with Entity Framework Core only and has no in-memory implementation.");
    }
}
