/*
 * Holds one protobuf event record for a user cluster settings export: two user identifiers, a user
 * UUID, client identifiers, the client IP and two settings bitmasks. Presence is tracked in three
 * ways. A bit in _hasBits0 marks user_id, a non-null backing field marks each string or bytes
 * field, and a non-null reference marks each nested message. Parsing runs from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, and writing runs from WriteTo into
 * InternalWriteTo. CalculateSize must yield exactly the byte count InternalWriteTo emits, and tags
 * the parser does not recognize are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

#region Messages
/// <summary>
/// Event indicating a succeeding settings export.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc 31.1")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "protoc 31.1")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class EventUserClusterSettingsExportSuccess : pb::IMessage<EventUserClusterSettingsExportSuccess>
    , pb::IBufferMessage
{
  /// <summary>
  /// Each parse begins from a fresh empty instance built by this lambda, so no state carries over
  /// between parsed messages.
  /// </summary>
  private static readonly pb::MessageParser<EventUserClusterSettingsExportSuccess> _parser = new pb::MessageParser<EventUserClusterSettingsExportSuccess>(() => new EventUserClusterSettingsExportSuccess());
  /// <summary>
  /// Stays null until a tag is met that the parse switch does not handle, or until another
  /// message's unknown fields are merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, to mark user_id as set, because a uint cannot be null; every other field
  /// signals presence through a null check.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserClusterSettingsExportSuccess> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Found by position in the reflection class's message list, so it depends on the order of
    // messages in that descriptor.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[169]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserClusterSettingsExportSuccess() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserClusterSettingsExportSuccess(EventUserClusterSettingsExportSuccess other) : this() {
    // Strings and ByteStrings are immutable and can be shared, but ClientId and ClientIp are
    // cloned so that editing the copy's nested messages leaves the original unchanged.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    userName_ = other.userName_;
    clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
    clientName_ = other.clientName_;
    settingsFlags_ = other.settingsFlags_;
    settingsFailedFlags_ = other.settingsFailedFlags_;
    userUuid_ = other.userUuid_;
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    // Unknown fields are cloned too, so a copied message re-serializes to the same bytes.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserClusterSettingsExportSuccess Clone() {
    // Returns a deep copy built through the copy constructor.
    return new EventUserClusterSettingsExportSuccess(this);
  }

  /// <summary>Field number for the "user_id" field.</summary>
  public const int UserIdFieldNumber = 1;
  /// <summary>
  /// Returned by UserId whenever the presence bit is clear.
  /// </summary>
  private readonly static uint UserIdDefaultValue = 0;

  private uint userId_;
  /// <summary>
  ///cluster-wide user ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // Returns 0 when unset, so only HasUserId can tell an unset ID from an explicit 0.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      // Any assignment, including 0, sets the bit, so an explicit 0 is still written to the wire.
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "user_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "user_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // Clears only the presence bit; the old userId_ value remains but the getter no longer returns
    // it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "user_name" field.</summary>
  public const int UserNameFieldNumber = 2;
  private readonly static string UserNameDefaultValue = "";

  private string userName_;
  /// <summary>
  /// any user identifier (local username, login name, personal name, email)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    // A null backing field means absent, and the getter then returns an empty string.
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // A null value is rejected with an exception, so ClearUserName is the way to unset it;
      // assigning "" marks the field present and it gets serialized.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "user_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    userName_ = null;
  }

  /// <summary>Field number for the "client_id" field.</summary>
  public const int ClientIdFieldNumber = 3;
  /// <summary>
  /// Has no Has or Clear members: presence is simply a non-null reference, and assigning null
  /// removes the field.
  /// </summary>
  private global::Pb.Legacy.Eagle.Uuid clientId_;
  /// <summary>
  ///cluster-wide client ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid ClientId {
    // Returns null when absent rather than a default instance, so callers must check before using
    // nested members.
    get { return clientId_; }
    set {
      clientId_ = value;
    }
  }

  /// <summary>Field number for the "client_name" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private readonly static string ClientNameDefaultValue = "";

  private string clientName_;
  /// <summary>
  /// any client identifier (machine hostname, device ID)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      // As with UserName, null throws, and an empty string still counts as set.
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "client_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "settings_flags" field.</summary>
  public const int SettingsFlagsFieldNumber = 5;
  private readonly static pb::ByteString SettingsFlagsDefaultValue = pb::ByteString.Empty;

  /// <summary>
  /// Kept as raw bytes; this class never reads individual bits, it only copies, compares, merges
  /// and serializes the whole byte string.
  /// </summary>
  private pb::ByteString settingsFlags_;
  /// <summary>
  /// little endian encoded unsigned integer whose i-th bit (LSB is 0) represents
  /// one user cluster setting with numeric ID i contained in the export
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString SettingsFlags {
    get { return settingsFlags_ ?? SettingsFlagsDefaultValue; }
    set {
      // A zero-length ByteString is allowed and marks the field present, unlike
      // ClearSettingsFlags, which makes it absent.
      settingsFlags_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "settings_flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSettingsFlags {
    get { return settingsFlags_ != null; }
  }
  /// <summary>Clears the value of the "settings_flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSettingsFlags() {
    settingsFlags_ = null;
  }

  /// <summary>Field number for the "settings_failed_flags" field.</summary>
  public const int SettingsFailedFlagsFieldNumber = 6;
  private readonly static pb::ByteString SettingsFailedFlagsDefaultValue = pb::ByteString.Empty;

  private pb::ByteString settingsFailedFlags_;
  /// <summary>
  /// little endian encoded unsigned integer whose i-th bit (LSB is 0) represents
  /// one user cluster setting with numeric ID i that could not be exported
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString SettingsFailedFlags {
    get { return settingsFailedFlags_ ?? SettingsFailedFlagsDefaultValue; }
    set {
      // Same null and presence rules as SettingsFlags.
      settingsFailedFlags_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "settings_failed_flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSettingsFailedFlags {
    get { return settingsFailedFlags_ != null; }
  }
  /// <summary>Clears the value of the "settings_failed_flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSettingsFailedFlags() {
    settingsFailedFlags_ = null;
  }

  /// <summary>Field number for the "user_uuid" field.</summary>
  public const int UserUuidFieldNumber = 7;
  private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  /// <summary>
  /// non-volatile user profile related to the settings
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      // Same null and presence rules as SettingsFlags.
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "user_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "client_ip" field.</summary>
  public const int ClientIpFieldNumber = 8;
  /// <summary>
  /// Follows the same rules as ClientId: null means absent, and there are no Has or Clear members.
  /// </summary>
  private global::Pb.Net.AddrIp clientIp_;
  /// <summary>
  /// IP address of the client
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      clientIp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, which the typed overload turns into false.
    return Equals(other as EventUserClusterSettingsExportSuccess);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserClusterSettingsExportSuccess other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through getters, so absent scalar, string and bytes fields compare as their
    // defaults.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    // object.Equals treats two absent ClientIds as equal and one absent, one present as unequal,
    // then defers to Uuid's own Equals.
    if (!object.Equals(ClientId, other.ClientId)) return false;
    if (ClientName != other.ClientName) return false;
    // ByteString equality compares content byte by byte, not references.
    if (SettingsFlags != other.SettingsFlags) return false;
    if (SettingsFailedFlags != other.SettingsFailedFlags) return false;
    if (UserUuid != other.UserUuid) return false;
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // Unknown fields take part, so two messages that differ only in unrecognized data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs the hash of each present field into a seed of 1.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (clientId_ != null) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    if (HasSettingsFlags) hash ^= SettingsFlags.GetHashCode();
    if (HasSettingsFailedFlags) hash ^= SettingsFailedFlags.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces a JSON-style diagnostic string from the message's fields.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage drives serialization into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, each tag being (field number << 3) |
    // wire type; for example, 13 = 1<<3 | 5, the fixed32 wire type.
    if (HasUserId) {
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      // 18 = 2<<3 | 2, the length-delimited wire type used for strings, bytes and nested messages.
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    if (clientId_ != null) {
      // 26 marks field 3; the nested Uuid is written with a length prefix in front of its own
      // bytes.
      output.WriteRawTag(26);
      output.WriteMessage(ClientId);
    }
    if (HasClientName) {
      output.WriteRawTag(34);
      output.WriteString(ClientName);
    }
    if (HasSettingsFlags) {
      // Tags 42, 50 and 58 are fields 5, 6 and 7, each length-delimited.
      output.WriteRawTag(42);
      output.WriteBytes(SettingsFlags);
    }
    if (HasSettingsFailedFlags) {
      output.WriteRawTag(50);
      output.WriteBytes(SettingsFailedFlags);
    }
    if (HasUserUuid) {
      output.WriteRawTag(58);
      output.WriteBytes(UserUuid);
    }
    if (clientIp_ != null) {
      // 66 = 8<<3 | 2 marks the nested client IP message.
      output.WriteRawTag(66);
      output.WriteMessage(ClientIp);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, in the form they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each branch counts 1 byte for the tag because every field number here is at most 15; the
    // result must match InternalWriteTo byte for byte.
    int size = 0;
    if (HasUserId) {
      // Fixed32 always takes 4 bytes whatever the value, so a set UserId adds 1 + 4 = 5 bytes.
      size += 1 + 4;
    }
    if (HasUserName) {
      // ComputeStringSize covers the length prefix plus UTF-8 bytes; for example, "abc" gives 1 +
      // 3 = 4, so 5 bytes with the tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (clientId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (HasSettingsFlags) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(SettingsFlags);
    }
    if (HasSettingsFailedFlags) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(SettingsFailedFlags);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    if (clientIp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserClusterSettingsExportSuccess other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Scalar, string and bytes fields present in other overwrite this message's values; absent
    // ones leave it unchanged.
    if (other.HasUserId) {
      UserId = other.UserId;
    }
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    if (other.clientId_ != null) {
      // An empty Uuid is created first so that other's nested fields merge into it rather than
      // replacing an existing instance wholesale.
      if (clientId_ == null) {
        ClientId = new global::Pb.Legacy.Eagle.Uuid();
      }
      ClientId.MergeFrom(other.ClientId);
    }
    if (other.HasClientName) {
      ClientName = other.ClientName;
    }
    if (other.HasSettingsFlags) {
      SettingsFlags = other.SettingsFlags;
    }
    if (other.HasSettingsFailedFlags) {
      SettingsFailedFlags = other.SettingsFailedFlags;
    }
    if (other.HasUserUuid) {
      UserUuid = other.UserUuid;
    }
    if (other.clientIp_ != null) {
      // Same create-then-merge step as ClientId.
      if (clientIp_ == null) {
        ClientIp = new global::Pb.Net.AddrIp();
      }
      ClientIp.MergeFrom(other.ClientIp);
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into the existing message, so values already set survive unless the input overrides
    // them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current message limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Catches any tag not listed, including a known field number arriving with an
            // unexpected wire type, and keeps it for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If a field repeats in the input, each later occurrence overwrites the earlier one.
            UserId = input.ReadFixed32();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            // A repeated nested field merges into the instance already present instead of
            // replacing it.
            if (clientId_ == null) {
              ClientId = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(ClientId);
            break;
          }
          case 34: {
            ClientName = input.ReadString();
            break;
          }
          case 42: {
            // The setter marks the field present even when the bytes read have zero length.
            SettingsFlags = input.ReadBytes();
            break;
          }
          case 50: {
            SettingsFailedFlags = input.ReadBytes();
            break;
          }
          case 58: {
            UserUuid = input.ReadBytes();
            break;
          }
          case 66: {
            // Same merge-into-existing handling as ClientId.
            if (clientIp_ == null) {
              ClientIp = new global::Pb.Net.AddrIp();
            }
            input.ReadMessage(ClientIp);
            break;
          }
      }
    }
  }
}
#endregion

}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
