using System.Collections;
using Ardalis.GuardClauses;

namespace IxvaTro.AccCompat;

/// <summary>
///     A record type of the configured option bits of an ACC Account Group.
/// </summary>
public record AccGroupAttributes
{
    /// <summary>
    /// All 12 bits start cleared, so a new instance has every option off.
    /// </summary>
    private readonly BitArray bitArray = new(NumAttributes);

    /// <summary>
    ///     Default constructor.
    /// </summary>
    public AccGroupAttributes()
    {
    }

    /// <summary>
    ///     Copy constructor used by with-expressions; the copy gets its own bits.
    /// </summary>
    /// <param name="original">The instance to copy</param>
    protected AccGroupAttributes(AccGroupAttributes original)
    {
        Guard.Against.Null(original);
        bitArray = (BitArray)original.bitArray.Clone();
    }

    /// <summary>
    ///     Two instances are equal when they are of the same type and have the same bits set.
    /// </summary>
    /// <param name="other">The instance to compare with</param>
    /// <returns>True when equal</returns>
    public virtual bool Equals(AccGroupAttributes? other)
    {
        return other is not null && EqualityContract == other.EqualityContract && ToByteArray().AsSpan().SequenceEqual(other.ToByteArray());
    }

    /// <summary>
    ///     Hash code based on the bits set.
    /// </summary>
    /// <returns>The hash code</returns>
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.AddBytes(ToByteArray());
        return hash.ToHashCode();
    }

    /// <summary>
    ///     Constructor that takes a byte array and initializes group attributes from it.  The array's least
    ///     significant bit is matched with the BIT_GroupNoDelete.  The next significant bit matched with
    ///     BIT_GroupNoRename bit and so on as listed in ACT_group.h of AccGrpc.
    /// </summary>
    /// <param name="byteArray">A byte array for which each bit corresponds to a group attribute</param>
    public AccGroupAttributes(byte[] byteArray)
    {
        Guard.Against.Null(byteArray);

        // Setting Length keeps only the first 12 bits. Extra bytes are dropped and short input is
        // padded with false. For example, {0x01, 0x0A} gives NoDelete, IsBlueGroup and IsLdap...
        // bit 9 and bit 11 set: NoDelete, IsBlueGroup and IsUnity.
        bitArray = new BitArray(byteArray) { Length = NumAttributes };
    }

    /// <summary>
    ///     ACC Attribute - NoDelete - corresponds with BIT_GroupNoDelete in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool NoDelete
    {
        get => bitArray.Get(0);
        set => bitArray.Set(0, value);
    }

    /// <summary>
    ///     ACC Attribute - NoRename - corresponds with BIT_GroupNoRename in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool NoRename
    {
        get => bitArray.Get(1);
        set => bitArray.Set(1, value);
    }

    /// <summary>
    ///     ACC Attribute - NoDeniedDevices - corresponds with BIT_GroupNoDeniedDevices in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool NoDeniedDevices
    {
        // Bit 2 has no property. It survives a round trip through the byte constructor and
        // ToByteArray, but cannot be read or set here.
        get => bitArray.Get(3);
        set => bitArray.Set(3, value);
    }

    /// <summary>
    ///     ACC Attribute - IsLdap - corresponds with BIT_GroupIsLdp in ACT_gtree.h of the AccGrpc project.
    /// </summary>
    public bool IsLdap
    {
        get => bitArray.Get(4);
        set => bitArray.Set(4, value);
    }

    /// <summary>
    ///     ACC Attribute - NoRankEditing - corresponds with BIT_GroupNoRankEditing in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool NoRankEditing
    {
        get => bitArray.Get(5);
        set => bitArray.Set(5, value);
    }

    /// <summary>
    ///     ACC Attribute - IsRemoteSynced - corresponds with BIT_GroupIsRemoteSynced in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool IsRemoteSynced
    {
        get => bitArray.Get(6);
        set => bitArray.Set(6, value);
    }

    /// <summary>
    ///     ACC Attribute - IsAccessControl - corresponds with BIT_GroupIsAccessControl in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool IsAccessControl
    {
        get => bitArray.Get(7);
        set => bitArray.Set(7, value);
    }

    /// <summary>
    ///     ACC Attribute - IsHidden - corresponds with BIT_GroupHidden in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool IsHidden
    {
        get => bitArray.Get(8);
        set => bitArray.Set(8, value);
    }

    /// <summary>
    ///     ACC Attribute - IsBlueGroup - corresponds with BIT_GroupConfig in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool IsBlueGroup
    {
        get => bitArray.Get(9);
        set => bitArray.Set(9, value);
    }

    /// <summary>
    ///     ACC Attribute - LdapSyncRequested - corresponds with BIT_GroupSyncRequested in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool LdapSyncRequested
    {
        get => bitArray.Get(10);
        set => bitArray.Set(10, value);
    }

    /// <summary>
    ///     ACC Attribute - IsUnity - corresponds with BIT_GroupIsUnity in ACT_group.h of the AccGrpc project.
    /// </summary>
    public bool IsUnity
    {
        get => bitArray.Get(11);
        set => bitArray.Set(11, value);
    }

    /// <summary>
    ///     Gets The number of attributes supported.
    /// </summary>
    public static int NumAttributes { get; } = 12;

    /// <summary>
    ///     Gets The number of bytes needed in a byte for conversion to Acc group attributes.
    /// </summary>
    public static int ByteSize { get; } = (NumAttributes - 1) / 8 + 1;

    /// <summary>
    ///     Converts the set of attributes to a byte array.  The least significant bit is matched with the BIT_GroupNoDelete.
    ///     The next significant bit matched with BIT_GroupNoRename bit and so on as listed in ACT_group.h of AccGrpc.
    /// </summary>
    /// <returns></returns>
    public byte[] ToByteArray()
    {
        var byteArray = new byte[ByteSize];

        // BitArray writes bit 0 to the least significant bit of byte 0, and bit 8 to the least
        // significant bit of byte 1.
        bitArray.CopyTo(byteArray, 0);

        return byteArray;
    }
}
