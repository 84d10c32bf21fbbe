using System.Collections;
using Ardalis.GuardClauses;

namespace IxvaTro.AccCompat;

/// <summary>
///     A record type of the configured option bits of an ACC Account User.
/// </summary>
public record AccUserAttributes
{
    /// <summary>
    /// All 20 bits start cleared, so a new instance has every option off.
    /// </summary>
    private readonly BitArray bitArray = new(NumAttributes);

    /// <summary>
    ///     Default constructor.
    /// </summary>
    public AccUserAttributes()
    {
    }

    /// <summary>
    ///     Copy constructor used by with-expressions; the copy gets its own bits.
    /// </summary>
    /// <param name="original">The instance to copy</param>
    protected AccUserAttributes(AccUserAttributes original)
    {
        bitArray = new BitArray(original.bitArray);
    }

    /// <summary>
    ///     Two instances are equal when they have the same option bits.
    /// </summary>
    public virtual bool Equals(AccUserAttributes? other)
    {
        return other is not null && EqualityContract == other.EqualityContract && ToByteArray().AsSpan().SequenceEqual(other.ToByteArray());
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.AddBytes(ToByteArray());
        return hash.ToHashCode();
    }

    /// <summary>
    ///     Constructor that takes a byte array and initializes user attributes from it.  The array's least
    ///     significant bit is matched with the BIT_PasswordNoExpiry.  The next significant bit matched with
    ///     BIT_NoDelete bit and so on as listed in ACT_user.h of AccGrpc.
    /// </summary>
    /// <param name="byteArray">A byte array for which each bit corresponds to a user attribute</param>
    public AccUserAttributes(byte[] byteArray)
    {
        Guard.Against.Null(byteArray);

        // Setting Length keeps only the first 20 bits, from three bytes. Extra input is dropped
        // and short input is padded with false.
        bitArray = new BitArray(byteArray) { Length = NumAttributes };
    }

    /// <summary>
    ///     ACC Attribute - PasswordNoExpiry - corresponds with BIT_PasswordNoExpiry in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool PasswordNoExpiry
    {
        get => bitArray.Get(0);
        set => bitArray.Set(0, value);
    }

    /// <summary>
    ///     ACC Attribute - NoDelete - corresponds with BIT_NoDelete in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool NoDelete
    {
        get => bitArray.Get(1);
        set => bitArray.Set(1, value);
    }

    /// <summary>
    ///     ACC Attribute - ChangePwdOnNextLogin - corresponds with BIT_ChangePwdOnNextLogin in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool ChangePwdOnNextLogin
    {
        get => bitArray.Get(2);
        set => bitArray.Set(2, value);
    }

    /// <summary>
    ///     ACC Attribute - WinNTUser - corresponds with BIT_WinNTUser in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool WinNTUser
    {
        get => bitArray.Get(3);
        set => bitArray.Set(3, value);
    }

    /// <summary>
    ///     ACC Attribute - NameReadOnly - corresponds with BIT_NameReadOnly in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool NameReadOnly
    {
        get => bitArray.Get(4);
        set => bitArray.Set(4, value);
    }

    /// <summary>
    ///     ACC Attribute - GroupMembershipReadOnly - corresponds with BIT_GroupMembershipReadOnly in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool GroupMembershipReadOnly
    {
        get => bitArray.Get(5);
        set => bitArray.Set(5, value);
    }

    /// <summary>
    ///     ACC Attribute - IsLdap - corresponds with BIT_IsLdap in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool IsLdap
    {
        get => bitArray.Get(6);
        set => bitArray.Set(6, value);
    }


    /// <summary>
    ///     ACC Attribute - EmailReadOnly - corresponds with BIT_EmailReadOnly in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool EmailReadOnly
    {
        get => bitArray.Get(7);
        set => bitArray.Set(7, value);
    }

    /// <summary>
    ///     ACC Attribute - Disabled - corresponds with BIT_Disabled in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool Disabled
    {
        get => bitArray.Get(8);
        set => bitArray.Set(8, value);
    }

    /// <summary>
    ///     ACC Attribute - InactivityTimeoutEnabled - corresponds with BIT_InactivityTimeoutEnabled in ACT_user.h of the
    ///     AccGrpc
    ///     project.
    /// </summary>
    public bool InactivityTimeoutEnabled
    {
        get => bitArray.Get(9);
        set => bitArray.Set(9, value);
    }

    /// <summary>
    ///     ACC Attribute - NoDisable - corresponds with BIT_NoDisable in ACT_user.h of the
    ///     AccGrpc
    ///     project.
    /// </summary>
    public bool NoDisable
    {
        get => bitArray.Get(10);
        set => bitArray.Set(10, value);
    }

    /// <summary>
    ///     ACC Attribute - IsRemoteSynced - corresponds with BIT_IsRemoteSynced in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool IsRemoteSynced
    {
        get => bitArray.Get(11);
        set => bitArray.Set(11, value);
    }

    /// <summary>
    ///     ACC Attribute - PushNotificationEnabled - corresponds with BIT_PushNotificationEnabled in ACT_user.h of the
    ///     AccGrpc project.
    /// </summary>
    public bool PushNotificationEnabled
    {
        get => bitArray.Get(12);
        set => bitArray.Set(12, value);
    }

    /// <summary>
    ///     ACC Attribute - IsAccessControl - corresponds with BIT_IsAccessControl in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool IsAccessControl
    {
        get => bitArray.Get(13);
        set => bitArray.Set(13, value);
    }


    /// <summary>
    ///     ACC Attribute - IsHidden - corresponds with BIT_IsHidden in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool IsHidden
    {
        get => bitArray.Get(14);
        set => bitArray.Set(14, value);
    }


    /// <summary>
    ///     ACC Attribute - CloudEnabled - corresponds with BIT_CloudEnabled in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool CloudEnabled
    {
        // Bits 15 and 16 have no property. They survive a round trip through the byte constructor
        // and ToByteArray, but cannot be read or set here.
        get => bitArray.Get(17);
        set => bitArray.Set(17, value);
    }


    /// <summary>
    ///     ACC Attribute - ConfigUser - corresponds with BIT_ConfigUser in ACT_user.h of the AccGrpc
    ///     project.
    /// </summary>
    public bool IsBlueUser
    {
        // The property name differs from BIT_ConfigUser, but it reads and writes bit 18.
        get => bitArray.Get(18);
        set => bitArray.Set(18, value);
    }

    /// <summary>
    ///     ACC Attribute - IsUnityUser - corresponds with BIT_IsUnityUser in ACT_user.h of the AccGrpc project.
    /// </summary>
    public bool IsUnityUser
    {
        get => bitArray.Get(19);
        set => bitArray.Set(19, value);
    }

    /// <summary>
    ///     Gets The number of attributes supported.
    /// </summary>
    public static int NumAttributes { get; } = 20;

    /// <summary>
    ///     Gets The number of bytes needed in a byte for conversion to Acc user attributes.
    /// </summary>
    public static int ByteSize { get; } = (NumAttributes - 1) / 8 + 1;

    /// <summary>
    ///     Converts the set of attributes to a byte array.  The least significant bit is matched with the
    ///     BIT_PasswordNoExpiry.
    ///     The next significant bit matched with BIT_NoDelete bit and so on as listed in ACT_user.h of AccGrpc.
    /// </summary>
    /// <returns></returns>
    public byte[] ToByteArray()
    {
        var byteArray = new byte[ByteSize];

        // Bit n goes to byte n / 8, at bit n % 8 counted from the least significant bit. For
        // example, IsUnityUser, bit 19, is 0x08 in byte 2.
        bitArray.CopyTo(byteArray, 0);

        return byteArray;
    }
}
