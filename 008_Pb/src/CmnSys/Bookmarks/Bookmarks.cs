/*
 * Defines the Bookmark Protocol Buffers message and the reflection holder that describes it. The
 * static holder builds a file descriptor from embedded descriptor bytes and three dependency
 * descriptors. It then maps four message names (Bookmark, BookmarkList, TeachMarker,
 * TeachMarkerList) to CLR types, parsers and property names. Bookmark keeps each field in a
 * private backing field: scalars record presence as bits in _hasBits0, strings and sub-messages
 * use null for unset, and lists are never null. Writing goes through InternalWriteTo and
 * CalculateSize in field-number order, while parsing goes through InternalMergeFrom, which sets
 * the same properties and keeps unrecognised fields in _unknownFields so they survive a round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Bookmarks {

  /// <summary>Holder for reflection information generated from Protobuf/CmnSys/CmnSys.Bookmarks.proto</summary>
  public static class CmnSysBookmarksReflection {
    #region Descriptor
    /// <summary>File descriptor for Protobuf/CmnSys/CmnSys.Bookmarks.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first if it has not run yet, so callers always
      // get the built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor; Bookmark.Descriptor indexes into its MessageTypes
    /// list.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, and reads the Descriptor of each of the three
    /// dependency holders, which in turn builds their descriptors.
    /// </summary>
    static CmnSysBookmarksReflection() {
      // The Base64 pieces must stay in this order, because FromGeneratedCode parses the joined,
      // decoded bytes as one serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkJvb2ttYXJrcy5wcm90bxITUGIu",
            "Q21uU3lzLkJvb2ttYXJrcxohUHJvdG9CdWYvRWFnbGUvTGVnYWN5LkVhZ2xl",
            "LnByb3RvGiNQcm90b0J1Zi9DbW5TeXMvTGVnYWN5LkNtblN5cy5wcm90bxog",
            "UHJvdG9CdWYvQ21uU3lzL0NtblN5cy5HaWQucHJvdG8i8gIKCEJvb2ttYXJr",
            "EiUKAmlkGAEgASgLMhUuUGIuTGVnYWN5LkVhZ2xlLlV1aWRCAhgBEgwKBG5h",
            "bWUYAiABKAkSEgoKc3RhcnRfdGltZRgDIAEoEBIQCghlbmRfdGltZRgEIAEo",
            "EBIUCgxpc19wcm90ZWN0ZWQYBSABKAgSEwoLZGVzY3JpcHRpb24YBiABKAkS",
            "PQoQZGV2aWNlX2FkZHJlc3NlcxgHIAMoCzIfLlBiLkxlZ2FjeS5DbW5TeXMu",
            "RGV2aWNlQWRkcmVzc0ICGAESEwoHdXNlcl9pZBgIIAEoB0ICGAESEQoJdXNl",
            "cl9uYW1lGAkgASgJEhUKDWNyZWF0aW9uX3RpbWUYCiABKBASGwoDZ2lkGAsg",
            "ASgLMg4uUGIuQ21uU3lzLkdpZBIgCgh1c2VyX2dpZBgMIAEoCzIOLlBiLkNt",
            "blN5cy5HaWQSIwoLZGV2aWNlX2dpZHMYDSADKAsyDi5QYi5DbW5TeXMuR2lk",
            "IkAKDEJvb2ttYXJrTGlzdBIwCglib29rbWFya3MYASADKAsyHS5QYi5DbW5T",
            "eXMuQm9va21hcmtzLkJvb2ttYXJrIu8BCgtUZWFjaE1hcmtlchISCgpzdGFy",
            "dF90aW1lGAEgASgQEhEKCXVzZXJfbmFtZRgCIAEoCRIVCg1jcmVhdGlvbl90",
            "aW1lGAMgASgQEhsKA2dpZBgEIAEoCzIOLlBiLkNtblN5cy5HaWQSIAoIdXNl",
            "cl9naWQYBSABKAsyDi5QYi5DbW5TeXMuR2lkEiIKCmRldmljZV9naWQYBiAB",
            "KAsyDi5QYi5DbW5TeXMuR2lkEhEKCW9iamVjdF9pZBgHIAEoDRIUCgxvYmpl",
            "Y3RfY2xhc3MYCCABKA0SFgoOdGVhY2hfcmVzcG9uc2UYCSABKAgiRAoPVGVh",
            "Y2hNYXJrZXJMaXN0EjEKB21hcmtlcnMYASADKAsyIC5QYi5DbW5TeXMuQm9v",
            "a21hcmtzLlRlYWNoTWFya2VyQgJIAQ=="));
      // Links the bytes to the three dependency descriptors, then pairs each message with a CLR
      // type, its parser and its property names. The array order must match the message order in
      // the descriptor, because Bookmark.Descriptor takes MessageTypes[0]. The nulls leave out
      // oneof names, nested enums, extensions and nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Legacy.Eagle.LegacyEagleReflection.Descriptor, global::Pb.Legacy.CmnSys.LegacyCmnSysReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Bookmarks.Bookmark), global::Pb.CmnSys.Bookmarks.Bookmark.Parser, new[]{ "Id", "Name", "StartTime", "EndTime", "IsProtected", "Description", "DeviceAddresses", "UserId", "UserName", "CreationTime", "Gid", "UserGid", "DeviceGids" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Bookmarks.BookmarkList), global::Pb.CmnSys.Bookmarks.BookmarkList.Parser, new[]{ "Bookmarks" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Bookmarks.TeachMarker), global::Pb.CmnSys.Bookmarks.TeachMarker.Parser, new[]{ "StartTime", "UserName", "CreationTime", "Gid", "UserGid", "DeviceGid", "ObjectId", "ObjectClass", "TeachResponse" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Bookmarks.TeachMarkerList), global::Pb.CmnSys.Bookmarks.TeachMarkerList.Parser, new[]{ "Markers" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 書籤
  /// </summary>
  public sealed class Bookmark : pb::IMessage<Bookmark>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from input whose tags this class does not recognise. It stays null until
    /// one is seen, and is copied, merged, compared, hashed and written back along with the known
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the five scalar fields: 1 StartTime, 2 EndTime, 4 IsProtected, 8 UserId,
    /// 16 CreationTime. A setter sets its bit, a Clear method clears it, and a getter returns the
    /// default while the bit is off.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Shared parser whose factory makes a new Bookmark for each parse, so parsed results do not
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<Bookmark> _parser = new pb::MessageParser<Bookmark>(() => new Bookmark());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Bookmark> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Bookmark's position first in the type list passed to FromGeneratedCode.
      get { return global::Pb.CmnSys.Bookmarks.CmnSysBookmarksReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that only holds an IMessage reach the same descriptor as the static property.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bookmark() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bookmark(Bookmark other) : this() {
      // Copying the whole bit set carries over which scalars are present, together with their
      // values below.
      _hasBits0 = other._hasBits0;
      // Sub-messages are cloned, so the copy can be changed without touching the source. A null
      // field stays null and remains unset.
      id_ = other.id_ != null ? other.id_.Clone() : null;
      // Strings are assigned directly because .NET strings cannot be changed in place.
      name_ = other.name_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      isProtected_ = other.isProtected_;
      description_ = other.description_;
      // The readonly list from the field initializer is replaced with a cloned list, so the two
      // messages do not share one list.
      deviceAddresses_ = other.deviceAddresses_.Clone();
      userId_ = other.userId_;
      userName_ = other.userName_;
      creationTime_ = other.creationTime_;
      gid_ = other.gid_ != null ? other.gid_.Clone() : null;
      userGid_ = other.userGid_ != null ? other.userGid_.Clone() : null;
      deviceGids_ = other.deviceGids_.Clone();
      // Gives the copy its own unknown-field set, so a later merge into one does not show up in
      // the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Bookmark Clone() {
      // Same result as the copy constructor.
      return new Bookmark(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Null means unset. This field has no Has or Clear member; presence is tested by null in
    /// writing, sizing, hashing and merging.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid id_;
    /// <summary>
    /// Deprecated. 主鍵。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public global::Pb.Legacy.Eagle.Uuid Id {
      get { return id_; }
      set {
        // Stores the reference as given, so the caller and this message share one instance, and
        // assigning null unsets the field.
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Returned while name_ is null, so Name reads "" both when unset and when set to ""; only
    /// HasName tells the two cases apart.
    /// </summary>
    private readonly static string NameDefaultValue = "";

    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so use ClearName to unset the field.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      // String presence is the nullness of the backing field, not a has bit.
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      // After this, HasName is false, Name reads "", and the field is not written.
      name_ = null;
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 3;
    private readonly static long StartTimeDefaultValue = 0L;

    private long startTime_;
    /// <summary>
    /// 書籤起始時間。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      // Bit 1. A new Bookmark reads 0 with HasStartTime false. After StartTime = 0 it still reads
      // 0, but HasStartTime becomes true and the field is written.
      get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        // Presence is marked even when the value equals the default.
        _hasBits0 |= 1;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      // Only the bit is cleared; startTime_ keeps its old value, but the getter hides it until the
      // next set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 4;
    private readonly static long EndTimeDefaultValue = 0L;

    private long endTime_;
    /// <summary>
    /// 書籤結束時間。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      // Bit 2, with the same rules as StartTime.
      get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "end_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "is_protected" field.</summary>
    public const int IsProtectedFieldNumber = 5;
    private readonly static bool IsProtectedDefaultValue = false;

    private bool isProtected_;
    /// <summary>
    /// 是否防止系統刪除。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsProtected {
      // Bit 4; false is returned while unset.
      get { if ((_hasBits0 & 4) != 0) { return isProtected_; } else { return IsProtectedDefaultValue; } }
      set {
        _hasBits0 |= 4;
        isProtected_ = value;
      }
    }
    /// <summary>Gets whether the "is_protected" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsProtected {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_protected" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsProtected() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 6;
    private readonly static string DescriptionDefaultValue = "";

    private string description_;
    /// <summary>
    /// 書籤描述。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "device_addresses" field.</summary>
    public const int DeviceAddressesFieldNumber = 7;
    /// <summary>
    /// 58 is field 7 shifted left three bits, OR wire type 2 (length-delimited), so each list
    /// element is written as its own tagged record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Legacy.CmnSys.DeviceAddress> _repeated_deviceAddresses_codec
        = pb::FieldCodec.ForMessage(58, global::Pb.Legacy.CmnSys.DeviceAddress.Parser);
    /// <summary>
    /// Readonly and never null. The property below hands out this same list for in-place editing
    /// and has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Legacy.CmnSys.DeviceAddress> deviceAddresses_ = new pbc::RepeatedField<global::Pb.Legacy.CmnSys.DeviceAddress>();
    /// <summary>
    /// Deprecated. 設備記錄的網路位置集合。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public pbc::RepeatedField<global::Pb.Legacy.CmnSys.DeviceAddress> DeviceAddresses {
      get { return deviceAddresses_; }
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 8;
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    /// Deprecated. 用戶編號。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public uint UserId {
      get { if ((_hasBits0 & 8) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      set {
        _hasBits0 |= 8;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public bool HasUserId {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public void ClearUserId() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 9;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    /// 用戶名稱。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "creation_time" field.</summary>
    public const int CreationTimeFieldNumber = 10;
    private readonly static long CreationTimeDefaultValue = 0L;

    private long creationTime_;
    /// <summary>
    /// 創建時間。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long CreationTime {
      // Bit 16, the highest bit used in _hasBits0.
      get { if ((_hasBits0 & 16) != 0) { return creationTime_; } else { return CreationTimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        creationTime_ = value;
      }
    }
    /// <summary>Gets whether the "creation_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCreationTime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "creation_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCreationTime() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 11;
    /// <summary>
    /// Null means unset, as with id_; the setter stores the given reference, so the caller and this
    /// message share it.
    /// </summary>
    private global::Pb.CmnSys.Gid gid_;
    /// <summary>
    /// 主鍵。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Gid {
      get { return gid_; }
      set {
        gid_ = value;
      }
    }

    /// <summary>Field number for the "user_gid" field.</summary>
    public const int UserGidFieldNumber = 12;
    private global::Pb.CmnSys.Gid userGid_;
    /// <summary>
    /// 用戶。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid UserGid {
      get { return userGid_; }
      set {
        userGid_ = value;
      }
    }

    /// <summary>Field number for the "device_gids" field.</summary>
    public const int DeviceGidsFieldNumber = 13;
    /// <summary>
    /// 106 is field 13 shifted left three bits, OR wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Gid> _repeated_deviceGids_codec
        = pb::FieldCodec.ForMessage(106, global::Pb.CmnSys.Gid.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Gid> deviceGids_ = new pbc::RepeatedField<global::Pb.CmnSys.Gid>();
    /// <summary>
    /// 設備記錄。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Gid> DeviceGids {
      get { return deviceGids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as Bookmark);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Bookmark other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset scalar equals one explicitly set to
      // its default. object.Equals handles a null on either side before calling the message's own
      // Equals.
      if (!object.Equals(Id, other.Id)) return false;
      if (Name != other.Name) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (IsProtected != other.IsProtected) return false;
      if (Description != other.Description) return false;
      // List equality compares count and elements in order, so the same addresses in a different
      // order are not equal.
      if(!deviceAddresses_.Equals(other.deviceAddresses_)) return false;
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (CreationTime != other.CreationTime) return false;
      if (!object.Equals(Gid, other.Gid)) return false;
      if (!object.Equals(UserGid, other.UserGid)) return false;
      if(!deviceGids_.Equals(other.deviceGids_)) return false;
      // Unknown fields are compared last; two null sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent scalars, strings and
      // messages are skipped.
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasIsProtected) hash ^= IsProtected.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      // Lists are hashed whether or not they are empty.
      hash ^= deviceAddresses_.GetHashCode();
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasCreationTime) hash ^= CreationTime.GetHashCode();
      if (gid_ != null) hash ^= Gid.GetHashCode();
      if (userGid_ != null) hash ^= UserGid.GetHashCode();
      hash ^= deviceGids_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns JSON text from JsonFormatter.ToDiagnosticString, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when present. Each raw tag is the field
      // number shifted left three bits, OR the wire type; for example, 10 is field 1 with wire
      // type 2.
      if (id_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Id);
      }
      if (HasName) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (HasStartTime) {
        // 25 is field 3 with wire type 1 (64-bit), matching the eight bytes of SFixed64; 33 below
        // is field 4 with the same wire type.
        output.WriteRawTag(25);
        output.WriteSFixed64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(33);
        output.WriteSFixed64(EndTime);
      }
      if (HasIsProtected) {
        // 40 is field 5 with wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteBool(IsProtected);
      }
      if (HasDescription) {
        output.WriteRawTag(50);
        output.WriteString(Description);
      }
      // Writes each address with tag 58; an empty list writes nothing.
      deviceAddresses_.WriteTo(ref output, _repeated_deviceAddresses_codec);
      if (HasUserId) {
        // 69 is field 8 with wire type 5 (32-bit), matching Fixed32's four bytes.
        output.WriteRawTag(69);
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
        output.WriteRawTag(74);
        output.WriteString(UserName);
      }
      if (HasCreationTime) {
        // 81 is field 10 with wire type 1.
        output.WriteRawTag(81);
        output.WriteSFixed64(CreationTime);
      }
      if (gid_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Gid);
      }
      if (userGid_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(UserGid);
      }
      // Writes each Gid with tag 106.
      deviceGids_.WriteTo(ref output, _repeated_deviceGids_codec);
      // Unknown fields go after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field and must stay in step with it, since this count
      // sizes the output and the length prefix when this message is nested. Every tag used is
      // below 128, so each takes one varint byte, which is the leading 1.
      int size = 0;
      if (id_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasStartTime) {
        // SFixed64 is always eight bytes, whatever the value.
        size += 1 + 8;
      }
      if (HasEndTime) {
        size += 1 + 8;
      }
      if (HasIsProtected) {
        // A bool is a one-byte varint.
        size += 1 + 1;
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      size += deviceAddresses_.CalculateSize(_repeated_deviceAddresses_codec);
      if (HasUserId) {
        // Fixed32 is always four bytes.
        size += 1 + 4;
      }
      if (HasUserName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasCreationTime) {
        size += 1 + 8;
      }
      if (gid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
      }
      if (userGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserGid);
      }
      size += deviceGids_.CalculateSize(_repeated_deviceGids_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Bookmark other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        // The source Id is merged into the existing one rather than replacing it, so fields set
        // here but unset in the source survive. An empty Uuid is created first when this side has
        // none.
        if (id_ == null) {
          Id = new global::Pb.Legacy.Eagle.Uuid();
        }
        Id.MergeFrom(other.Id);
      }
      if (other.HasName) {
        // Scalars and strings are copied only when set in the source; an unset source field leaves
        // this side as it is.
        Name = other.Name;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasIsProtected) {
        IsProtected = other.IsProtected;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      // Appends rather than replaces: two addresses here plus three in the source gives five.
      deviceAddresses_.Add(other.deviceAddresses_);
      if (other.HasUserId) {
        UserId = other.UserId;
      }
      if (other.HasUserName) {
        UserName = other.UserName;
      }
      if (other.HasCreationTime) {
        CreationTime = other.CreationTime;
      }
      if (other.gid_ != null) {
        if (gid_ == null) {
          Gid = new global::Pb.CmnSys.Gid();
        }
        Gid.MergeFrom(other.Gid);
      }
      if (other.userGid_ != null) {
        if (userGid_ == null) {
          UserGid = new global::Pb.CmnSys.Gid();
        }
        UserGid.MergeFrom(other.UserGid);
      }
      deviceGids_.Add(other.deviceGids_);
      // Keeps unknown fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. It merges into the current contents and does not
      // reset them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any unrecognised tag is stored here. This includes a known field number sent with
            // another wire type: field 3 sent as a varint has tag 24, not 25.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 record merges into the same Id instead of replacing it.
            if (id_ == null) {
              Id = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(Id);
            break;
          }
          case 18: {
            // For scalars and strings, the last value read wins.
            Name = input.ReadString();
            break;
          }
          case 25: {
            StartTime = input.ReadSFixed64();
            break;
          }
          case 33: {
            EndTime = input.ReadSFixed64();
            break;
          }
          case 40: {
            IsProtected = input.ReadBool();
            break;
          }
          case 50: {
            Description = input.ReadString();
            break;
          }
          case 58: {
            // Each tag-58 record appends one DeviceAddress.
            deviceAddresses_.AddEntriesFrom(ref input, _repeated_deviceAddresses_codec);
            break;
          }
          case 69: {
            UserId = input.ReadFixed32();
            break;
          }
          case 74: {
            UserName = input.ReadString();
            break;
          }
          case 81: {
            CreationTime = input.ReadSFixed64();
            break;
          }
          case 90: {
            // Like Id, repeated records merge into the same Gid.
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Gid);
            break;
          }
          case 98: {
            if (userGid_ == null) {
              UserGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(UserGid);
            break;
          }
          case 106: {
            // Each tag-106 record appends one Gid, so duplicates are kept.
            deviceGids_.AddEntriesFrom(ref input, _repeated_deviceGids_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
