/*
 * A 256-bit privilege set indexed by each PrivilegeType's integer value, convertible to and from a
 * compact ACC byte layout where a fixed map gives each privilege its own bit position. The static
 * constructor sizes that layout and builds an all-ones ACC array, which Full decodes. Instances
 * are built from enums, bit arrays or ACC bytes and read back through HasPrivilegeType,
 * ToPrivilegeTypes or ToAccPrivilegesByteArray. Equality compares bits. A model binder fills
 * VmsPrivilegeSet action parameters from the request's stored AuthResult via IAuthorization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Ardalis.GuardClauses;

using DotNext.Collections.Generic;

using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;

using IxvaTro.Common.Collections;
using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Api.Authorization;

[ModelBinder(typeof(VmsPrivilegeSetModelBinder))]
public sealed record VmsPrivilegeSet
{
    /// <summary>
    /// Every constructor keeps the internal array at this length, so a PrivilegeType value outside
    /// 0 to 255 makes Get and Set throw.
    /// </summary>
    public const int MaxPrivilegeSize = 256;

    /// <summary>
    /// ACC layout length in bits; the largest mapped position is 77, so 78 bits cover it.
    /// </summary>
    public const int AccPrivilegeSize = 78;

    private readonly BitArray bitArray = new(MaxPrivilegeSize);

    public static readonly byte[] VmsPrivilegeUnionAll;

    private static readonly Dictionary<PrivilegeType, int> PrivilegeTypeAccPrivilegeIndexMap;

    public static int AccPrivilegeByteSize { get; }

    static VmsPrivilegeSet()
    {
        // Ceiling division to whole bytes: (78 - 1 + 8) / 8 = 85 / 8 = 10.
        AccPrivilegeByteSize = (AccPrivilegeSize - 1 + 8) / 8;
        VmsPrivilegeUnionAll = new byte[AccPrivilegeByteSize];
        // Positions are unique and none is 0, so the marker bit never decodes to a privilege.
        // Positions 35, 36, 38, 54, 67 to 74 and 76 are never written, so they export as 0 and are
        // ignored on import.
        PrivilegeTypeAccPrivilegeIndexMap = new Dictionary<PrivilegeType, int>
        {
            { PrivilegeType.AccessPreSessionRecordedVideo, 55 },
            { PrivilegeType.AddFaceWatchlist, 61 },
            { PrivilegeType.AdministerUsersGroups, 4 },
            { PrivilegeType.Backup, 7 },
            { PrivilegeType.BackupSettings, 46 },
            { PrivilegeType.CameraAnalyticsCreateTeachMarkers, 52 },
            { PrivilegeType.CameraAnalyticsSetupTeach, 50 },
            { PrivilegeType.ClusterManagement, 37 },
            { PrivilegeType.ConnectDisconnectCamera, 29 },
            { PrivilegeType.ControlPTZ, 5 },
            { PrivilegeType.DeviceWebConfiguration, 56 },
            { PrivilegeType.ExportVideo, 3 },
            { PrivilegeType.IdentityRelatedSearch, 60 },
            { PrivilegeType.InitiateCollaborationSession, 44 },
            { PrivilegeType.LiftPrivacyMasks, 77 },
            { PrivilegeType.LockPTZ, 6 },
            { PrivilegeType.ManageMaps, 39 },
            { PrivilegeType.ManagePreviewFeatures, 75 },
            { PrivilegeType.ManageSavedViews, 42 },
            { PrivilegeType.ManageSiteViews, 41 },
            { PrivilegeType.ManageUserSessions, 30 },
            { PrivilegeType.ManageVirtualMatrixViews, 43 },
            { PrivilegeType.ManageWebLinks, 40 },
            { PrivilegeType.ManualRecord, 8 },
            { PrivilegeType.ModifyFaceWatchlist, 62 },
            { PrivilegeType.ReceiveLiveIdentityRelatedEvents, 66 },
            { PrivilegeType.SetupCameraAnalytics, 49 },
            { PrivilegeType.SetupCameraCompressionImageRate, 12 },
            { PrivilegeType.SetupCameraDewarping, 65 },
            { PrivilegeType.SetupCameraDigitalIO, 17 },
            { PrivilegeType.SetupCameraGeneral, 9 },
            { PrivilegeType.SetupCameraImageAndDisplay, 11 },
            { PrivilegeType.SetupCameraImageDimensions, 13 },
            { PrivilegeType.SetupCameraManualRecording, 16 },
            { PrivilegeType.SetupCameraMicrophone, 18 },
            { PrivilegeType.SetupCameraMotionDetection, 14 },
            { PrivilegeType.SetupCameraNetwork, 10 },
            { PrivilegeType.SetupCameraPTZSettings, 59 },
            { PrivilegeType.SetupCameraPrivacyZones, 15 },
            { PrivilegeType.SetupCameraSpeaker, 31 },
            { PrivilegeType.SetupClusterGeneral, 45 },
            { PrivilegeType.SetupLPRWatchlist, 57 },
            { PrivilegeType.SetupLdap, 48 },
            { PrivilegeType.SetupRankHierarchies, 51 },
            { PrivilegeType.SetupServerAlarms, 22 },
            { PrivilegeType.SetupServerAnalytics, 53 },
            { PrivilegeType.SetupServerEmail, 26 },
            { PrivilegeType.SetupServerGeneral, 19 },
            { PrivilegeType.SetupServerLPR, 25 },
            { PrivilegeType.SetupServerPOSTransactions, 24 },
            { PrivilegeType.SetupServerRecordingAndBW, 21 },
            { PrivilegeType.SetupServerRecoveryConfiguration, 63 },
            { PrivilegeType.SetupServerRules, 27 },
            { PrivilegeType.SetupServerSchedule, 20 },
            { PrivilegeType.SetupServerScheduledBackup, 23 },
            { PrivilegeType.UseDigitalOutputs, 32 },
            { PrivilegeType.UseMicrophones, 33 },
            { PrivilegeType.UseSpeakers, 34 },
            { PrivilegeType.ViewGeoMaps, 64 },
            { PrivilegeType.ViewHiResVideo, 58 },
            { PrivilegeType.ViewLiveVideo, 1 },
            { PrivilegeType.ViewRecordedVideo, 2 },
            { PrivilegeType.ViewServerStatus, 47 },
            { PrivilegeType.ViewSystemLog, 28 }
        };

        // Copies 78 true bits low bit first: nine bytes of 0xFF and a last byte of 0x3F, because
        // only bits 72 to 77 fall in it.
        BitArray accBitArray = new(AccPrivilegeSize, true);
        accBitArray.CopyTo(VmsPrivilegeUnionAll, 0);
    }

    /// <summary>
    /// Returns a clone, so callers can change the result without touching this set.
    /// </summary>
    public BitArray Bits => (BitArray)this.bitArray.Clone();

    /// <summary>
    /// Each access builds a fresh instance, holding exactly the mapped privileges.
    /// </summary>
    public static VmsPrivilegeSet Full => new(VmsPrivilegeUnionAll);

    public static VmsPrivilegeSet Empty => new();

    public bool IsEmpty => this.bitArray.HasAnySet() == false;

    public VmsPrivilegeSet()
    {
    }

    public VmsPrivilegeSet(params PrivilegeType[] privileges) : this((IEnumerable<PrivilegeType>)privileges) { }

    public static implicit operator BitArray(VmsPrivilegeSet d) => ToBitArray(d);

    public static BitArray ToBitArray(VmsPrivilegeSet d)
    {
        ArgumentNullException.ThrowIfNull(d);

        return d.Bits;
    }

    public VmsPrivilegeSet(IEnumerable<PrivilegeType> privileges)
    {
        privileges
           .ForEach(p => SetPrivilegeType(p));
    }

    public VmsPrivilegeSet(byte[] accPrivilegesByteArray)
    {
        _ = Guard.Against.Null(accPrivilegesByteArray);

        BitArray accBitArray = new(accPrivilegesByteArray);
        // Short input is padded with false and long input is cut to 256 bits, so Get at any mapped
        // position stays in range. For example, an empty array yields an empty set.
        accBitArray.Length = MaxPrivilegeSize;

        // Each mapped privilege is written as true or false from its position. Bit 0 and unmapped
        // positions are ignored, so a round trip through ToAccPrivilegesByteArray keeps only
        // mapped privileges.
        PrivilegeTypeAccPrivilegeIndexMap
           .ForEach((k, v) => SetPrivilegeType(k, accBitArray.Get(v)));
    }

    public void Or(VmsPrivilegeSet other)
    {
        _ = Guard.Against.Null(other);

        // BitArray.Or needs equal lengths, which holds because both arrays are 256 bits. This
        // changes this instance in place.
        this.bitArray.Or(other.Bits);
    }

    public VmsPrivilegeSet(BitArray bitArray)
    {
        _ = Guard.Against.Null(bitArray);

        // Copies the caller's array and then forces it to 256 bits, truncating or padding with
        // false.
        this.bitArray = new BitArray(bitArray);
        this.bitArray.Length = MaxPrivilegeSize;
    }

    public IEnumerable<PrivilegeType> ToPrivilegeTypes()
    {
        // Lazy: bits are read when the result is iterated, not when this is called.
        return Enum.GetValues<PrivilegeType>()
                   .Where(HasPrivilegeType);
    }

    public byte[] ToAccPrivilegesByteArray()
    {
        BitArray accBitArray = new(AccPrivilegeSize, false);

        // Signal that this is a Vms style privilege set
        accBitArray.Set(0, true);

        // Example: a set holding only ViewLiveVideo (position 1) and ExportVideo (position 3) sets
        // bits 0, 1 and 3, giving a first byte of 0x0B followed by nine zero bytes.
        PrivilegeTypeAccPrivilegeIndexMap
           .ForEach((k, v) => accBitArray.Set(v, HasPrivilegeType(k)));

        byte[] byteArray = new byte[AccPrivilegeByteSize];
        accBitArray.CopyTo(byteArray, 0);

        return byteArray;
    }

    public bool Equals(VmsPrivilegeSet? other)
    {
        if (other == null)
        {
            return false;
        }

        // Record equality would compare the BitArray field by reference; this compares it bit by
        // bit instead, and GetHashCode hashes the same bit sequence so equal sets hash alike.
        return this.bitArray.NullHandlingSequenceEqual(other.bitArray);
    }

    public override int GetHashCode()
    {
        return this.bitArray.Cast<bool>().SequenceHashCode();
    }

    public override string ToString()
    {
        var builder = new StringBuilder();

        // Emits all 256 bits, index 0 first.
        for (var i = 0; i < this.bitArray.Count; i++)
        {
            builder.Append(this.bitArray[i] ? '1' : '0');
        }

        return builder.ToString();
    }

    public bool HasPrivilegeType(PrivilegeType privilegeType)
    {
        return this.bitArray.Get((int)privilegeType);
    }

    public void SetPrivilegeType(PrivilegeType privilegeType,
                                 bool          newValue = true)
    {
        this.bitArray.Set((int)privilegeType, newValue);
    }

    /// <summary>
    /// Used by with-expressions; copying the array keeps the clone from sharing bits with the
    /// original.
    /// </summary>
    private VmsPrivilegeSet(VmsPrivilegeSet original)
    {
        this.bitArray = new BitArray(original.bitArray);
    }
}

internal class VmsPrivilegeSetModelBinder : IModelBinder
{
    /// <summary>
    /// Binds from the request's authorization state, not from request data. An AuthResult stored
    /// under the "AuthResult" item goes to IAuthorization.GetPrivileges. A missing item, or one of
    /// another type, binds an empty set. Binding always reports success.
    /// </summary>
    public async Task BindModelAsync(ModelBindingContext bindingContext)
    {
        _ = Guard.Against.Null(bindingContext);

        var authorization = bindingContext.HttpContext.RequestServices.GetRequiredService<IAuthorization>();

        VmsPrivilegeSet privilegeSet;
        if (bindingContext.HttpContext.Items.TryGetValue("AuthResult", out object? val))
        {
            if (val is AuthResult authResult)
            {
                privilegeSet = await authorization.GetPrivileges(authResult)
                                                  .ConfigureAwait(false);
            }
            else
            {
                privilegeSet = VmsPrivilegeSet.Empty;
            }
        }
        else
        {
            privilegeSet = VmsPrivilegeSet.Empty;
        }

        bindingContext.Result = ModelBindingResult.Success(privilegeSet);
    }
}
