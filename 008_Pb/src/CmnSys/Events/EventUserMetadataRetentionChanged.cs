/*
 * Holds a record made of a user's identifiers, a client's identifiers, an optional client IP
 * submessage, three fields marked Obsolete and a list of AuditValueTrackingEntry items, and can
 * serialize, parse, merge, clone and compare it. Presence is tracked in two ways: the four
 * value-typed fields use bits in _hasBits0, while strings, byte strings and ClientIp use null as
 * "unset". Parsing runs MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on
 * wire tags. Writing runs WriteTo into InternalWriteTo, which emits only present fields in
 * field-number order. CalculateSize must match that write path byte for byte, and unrecognised
 * tags are kept in _unknownFields and written back out.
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
/// Implements IBufferMessage so the library's reader and writer call InternalMergeFrom and
/// InternalWriteTo directly instead of going through the stream overloads.
/// </summary>
public sealed class EventUserMetadataRetentionChanged : pb::IMessage<EventUserMetadataRetentionChanged>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single shared parser whose factory creates a fresh empty instance for each parse, so parsed
  /// messages never share field state.
  /// </summary>
  private static readonly pb::MessageParser<EventUserMetadataRetentionChanged> _parser = new pb::MessageParser<EventUserMetadataRetentionChanged>(() => new EventUserMetadataRetentionChanged());
  /// <summary>
  /// Stays null until a parse meets an unrecognised tag or a merge brings some in. Equals,
  /// GetHashCode, CalculateSize and InternalWriteTo all accept the null case.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Holds the presence bits for the value-typed fields: 1 for UserId, 2 for
  /// MetadataTypeDeprecated, 4 for CustomRetentionSettingDeprecated and 8 for
  /// RetentionDaysDeprecated. For example, setting UserId and then RetentionDaysDeprecated leaves 1
  /// | 8 = 9.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserMetadataRetentionChanged> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the shared reflection descriptor's message list, so this index has
    // to stay in step with that list's order.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[197]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserMetadataRetentionChanged() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserMetadataRetentionChanged(EventUserMetadataRetentionChanged other) : this() {
    // Copying the mask carries presence over along with the raw values, so a field that is unset
    // in the source stays unset in the copy even though its backing value is copied.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    // String and ByteString values are immutable, so sharing the references is enough for these
    // fields.
    userName_ = other.userName_;
    clientId_ = other.clientId_;
    clientName_ = other.clientName_;
    userUuid_ = other.userUuid_;
    metadataTypeDeprecated_ = other.metadataTypeDeprecated_;
    customRetentionSettingDeprecated_ = other.customRetentionSettingDeprecated_;
    retentionDaysDeprecated_ = other.retentionDaysDeprecated_;
    // ClientIp is a mutable message, so it is cloned rather than shared, and a null source stays
    // null so the copy's presence matches.
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    // The list is cloned, so later edits to either message's list do not show up in the other.
    changedValuesList_ = other.changedValuesList_.Clone();
    // Unknown fields are cloned as well, so they still round-trip when the copy is serialized.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserMetadataRetentionChanged Clone() {
    // Returns a deep copy built by the copy constructor above.
    return new EventUserMetadataRetentionChanged(this);
  }

  /// <summary>Field number for the "user_id" field.</summary>
  public const int UserIdFieldNumber = 1;
  /// <summary>
  /// Returned by the getter while bit 1 is clear.
  /// </summary>
  private readonly static uint UserIdDefaultValue = 0;

  private uint userId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // An unset field reads as 0, so a caller that must tell "unset" apart from an explicit 0 has
    // to check HasUserId.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      // Any assignment, 0 included, marks the field present, and present fields are written to the
      // wire even when their value is zero.
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "user_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "user_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // Clears only the presence bit. The old value stays in userId_, but the getter hides it and
    // InternalWriteTo skips it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "user_name" field.</summary>
  public const int UserNameFieldNumber = 2;
  private readonly static string UserNameDefaultValue = "";

  private string userName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    // A null backing field means unset, and the getter hides this by returning the empty string.
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // A null value throws here, so ClearUserName is the way to unset. Assigning "" marks the
      // field present, and it is then written as an empty string.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "user_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    // Null is the unset marker for this field, unlike the numeric fields, which are tracked by
    // bits.
    userName_ = null;
  }

  /// <summary>Field number for the "client_id" field.</summary>
  public const int ClientIdFieldNumber = 3;
  private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

  private pb::ByteString clientId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ClientId {
    // Uses the same null-means-unset scheme as UserName, with ByteString.Empty as the visible
    // default.
    get { return clientId_ ?? ClientIdDefaultValue; }
    set {
      // A null value throws. Use ClearClientId to unset the field.
      clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientId {
    get { return clientId_ != null; }
  }
  /// <summary>Clears the value of the "client_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientId() {
    clientId_ = null;
  }

  /// <summary>Field number for the "client_name" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private readonly static string ClientNameDefaultValue = "";

  private string clientName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    // Reads as the empty string while unset. HasClientName is the only way to tell unset from "".
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "client_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "user_uuid" field.</summary>
  public const int UserUuidFieldNumber = 5;
  private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  /// <summary>
  /// Guid
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    // Reads as ByteString.Empty while unset, so an empty value and an absent one look the same
    // through this getter.
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "user_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "metadataType" field.</summary>
  public const int MetadataTypeDeprecatedFieldNumber = 6;
  [global::System.ObsoleteAttribute]
  private readonly static long MetadataTypeDeprecatedDefaultValue = 0L;

  /// <summary>
  /// Although its members are marked Obsolete, this field is still read, written, merged and
  /// compared, so data carrying field 6 round-trips.
  /// </summary>
  private long metadataTypeDeprecated_;
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long MetadataTypeDeprecated {
    // Presence is tracked by bit 2 of _hasBits0, and the value reads as 0 while the bit is clear.
    get { if ((_hasBits0 & 2) != 0) { return metadataTypeDeprecated_; } else { return MetadataTypeDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 2;
      metadataTypeDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "metadataType" field is set</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasMetadataTypeDeprecated {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "metadataType" field</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearMetadataTypeDeprecated() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "customRetentionSetting" field.</summary>
  public const int CustomRetentionSettingDeprecatedFieldNumber = 7;
  [global::System.ObsoleteAttribute]
  private readonly static bool CustomRetentionSettingDeprecatedDefaultValue = false;

  private bool customRetentionSettingDeprecated_;
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool CustomRetentionSettingDeprecated {
    // Presence is tracked by bit 4. An unset field reads as false, the same as an explicit false.
    get { if ((_hasBits0 & 4) != 0) { return customRetentionSettingDeprecated_; } else { return CustomRetentionSettingDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 4;
      customRetentionSettingDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "customRetentionSetting" field is set</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasCustomRetentionSettingDeprecated {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "customRetentionSetting" field</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCustomRetentionSettingDeprecated() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "retentionDays" field.</summary>
  public const int RetentionDaysDeprecatedFieldNumber = 8;
  [global::System.ObsoleteAttribute]
  private readonly static ulong RetentionDaysDeprecatedDefaultValue = 0UL;

  private ulong retentionDaysDeprecated_;
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong RetentionDaysDeprecated {
    // Presence is tracked by bit 8. The value is stored unsigned and goes on the wire as a plain
    // varint.
    get { if ((_hasBits0 & 8) != 0) { return retentionDaysDeprecated_; } else { return RetentionDaysDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 8;
      retentionDaysDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "retentionDays" field is set</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasRetentionDaysDeprecated {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "retentionDays" field</summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearRetentionDaysDeprecated() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "client_ip" field.</summary>
  public const int ClientIpFieldNumber = 9;
  /// <summary>
  /// Presence is the reference itself. There is no Has or Clear member, and assigning null unsets
  /// the field.
  /// </summary>
  private global::Pb.Net.AddrIp clientIp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      // Stores the caller's reference without copying it, so later changes to that instance are
      // visible through this message.
      clientIp_ = value;
    }
  }

  /// <summary>Field number for the "ChangedValuesList" field.</summary>
  public const int ChangedValuesListFieldNumber = 10;
  /// <summary>
  /// Tag 82 is (10 &lt;&lt; 3) | 2, which is field 10 with the length-delimited wire type. The
  /// codec writes each entry under that tag and reads entries with AuditValueTrackingEntry.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.AuditValueTrackingEntry> _repeated_changedValuesList_codec
      = pb::FieldCodec.ForMessage(82, global::Pb.CmnSys.Events.AuditValueTrackingEntry.Parser);
  /// <summary>
  /// The field is readonly and never null. Callers change its contents through the getter, and an
  /// empty list adds nothing to the output.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> changedValuesList_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> ChangedValuesList {
    get { return changedValuesList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as cast turns an object of another type into null, which the typed overload reports as
    // not equal.
    return Equals(other as EventUserMetadataRetentionChanged);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserMetadataRetentionChanged other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through the getters, so an unset scalar equals one set explicitly to its
    // default. For example, an unset UserId and UserId = 0 compare equal.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    // ByteString's == compares contents, not references.
    if (ClientId != other.ClientId) return false;
    if (ClientName != other.ClientName) return false;
    if (UserUuid != other.UserUuid) return false;
    if (MetadataTypeDeprecated != other.MetadataTypeDeprecated) return false;
    if (CustomRetentionSettingDeprecated != other.CustomRetentionSettingDeprecated) return false;
    if (RetentionDaysDeprecated != other.RetentionDaysDeprecated) return false;
    // object.Equals covers the case where either side is null before AddrIp's own Equals runs.
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // Entries are compared in order, so the same entries in a different order compare unequal.
    if(!changedValuesList_.Equals(other.changedValuesList_)) return false;
    // Two null unknown-field sets compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in only the fields that are present, plus the list and any unknown
    // fields.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (HasClientId) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    if (HasMetadataTypeDeprecated) hash ^= MetadataTypeDeprecated.GetHashCode();
    if (HasCustomRetentionSettingDeprecated) hash ^= CustomRetentionSettingDeprecated.GetHashCode();
    if (HasRetentionDaysDeprecated) hash ^= RetentionDaysDeprecated.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    hash ^= changedValuesList_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the library's JSON diagnostic form, meant for logs and debugging rather than for
    // parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the stream to the library, which in turn calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, each as a one-byte tag followed by its value, and
    // absent fields write nothing.
    if (HasUserId) {
      // 13 is (1 << 3) | 5, which is field 1 with the fixed 32-bit wire type, so UserId always
      // takes four bytes whatever its value.
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      // 18 is (2 << 3) | 2, the length-delimited type, so the string goes out with a length
      // prefix. Tags 26, 34 and 42 follow the same pattern for fields 3, 4 and 5.
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    if (HasClientId) {
      output.WriteRawTag(26);
      output.WriteBytes(ClientId);
    }
    if (HasClientName) {
      output.WriteRawTag(34);
      output.WriteString(ClientName);
    }
    if (HasUserUuid) {
      output.WriteRawTag(42);
      output.WriteBytes(UserUuid);
    }
    if (HasMetadataTypeDeprecated) {
      // 48 is (6 << 3) | 0, a varint. WriteInt64 does not zigzag, so any negative value takes ten
      // bytes.
      output.WriteRawTag(48);
      output.WriteInt64(MetadataTypeDeprecated);
    }
    if (HasCustomRetentionSettingDeprecated) {
      // 56 is (7 << 3) | 0, and the bool is written as a one-byte varint.
      output.WriteRawTag(56);
      output.WriteBool(CustomRetentionSettingDeprecated);
    }
    if (HasRetentionDaysDeprecated) {
      // 64 is (8 << 3) | 0, an unsigned varint.
      output.WriteRawTag(64);
      output.WriteUInt64(RetentionDaysDeprecated);
    }
    if (clientIp_ != null) {
      // 74 is (9 << 3) | 2, and the submessage is written with its length prefix.
      output.WriteRawTag(74);
      output.WriteMessage(ClientIp);
    }
    // Writes every entry under tag 82, or nothing for an empty list.
    changedValuesList_.WriteTo(ref output, _repeated_changedValuesList_codec);
    if (_unknownFields != null) {
      // Unknown fields go last, after every known field.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must equal the bytes InternalWriteTo emits, because enclosing messages take this message's
    // length prefix from this result.
    int size = 0;
    if (HasUserId) {
      // One tag byte plus the fixed four bytes of a fixed32.
      size += 1 + 4;
    }
    if (HasUserName) {
      // One tag byte plus the length prefix and the UTF-8 bytes. For example, "abc" gives 1 + (1 +
      // 3) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (HasClientId) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    if (HasMetadataTypeDeprecated) {
      // Varint size depends on the value: 0 takes one byte and any negative value takes ten.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MetadataTypeDeprecated);
    }
    if (HasCustomRetentionSettingDeprecated) {
      // One tag byte plus the single byte of a bool varint.
      size += 1 + 1;
    }
    if (HasRetentionDaysDeprecated) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RetentionDaysDeprecated);
    }
    if (clientIp_ != null) {
      // One tag byte plus the submessage's own size and its length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    // Counts the tag and length-prefixed body of each entry, and gives 0 for an empty list.
    size += changedValuesList_.CalculateSize(_repeated_changedValuesList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserMetadataRetentionChanged other) {
    // A null source merges nothing and does not throw.
    if (other == null) {
      return;
    }
    // Only fields present in the source overwrite this message. Fields absent there keep their
    // current values here.
    if (other.HasUserId) {
      UserId = other.UserId;
    }
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    if (other.HasClientId) {
      ClientId = other.ClientId;
    }
    if (other.HasClientName) {
      ClientName = other.ClientName;
    }
    if (other.HasUserUuid) {
      UserUuid = other.UserUuid;
    }
    if (other.HasMetadataTypeDeprecated) {
      MetadataTypeDeprecated = other.MetadataTypeDeprecated;
    }
    if (other.HasCustomRetentionSettingDeprecated) {
      CustomRetentionSettingDeprecated = other.CustomRetentionSettingDeprecated;
    }
    if (other.HasRetentionDaysDeprecated) {
      RetentionDaysDeprecated = other.RetentionDaysDeprecated;
    }
    // ClientIp is merged field by field into the existing instance rather than replaced. A new
    // instance is created first only when this side has none.
    if (other.clientIp_ != null) {
      if (clientIp_ == null) {
        ClientIp = new global::Pb.Net.AddrIp();
      }
      ClientIp.MergeFrom(other.ClientIp);
    }
    // Entries are appended, not replaced, so merging the same source twice leaves every entry in
    // the list twice.
    changedValuesList_.Add(other.changedValuesList_);
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // The library reads from the stream and calls InternalMergeFrom below.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    // Parsing goes through the same setters callers use. A repeated scalar field therefore keeps
    // its last value, while ClientIp is merged into.
    uint tag;
    // A zero tag means the end of the input or of the current length-limited submessage, and it
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below, including a known field number with an unexpected wire
          // type, is stored as an unknown field instead of failing. It is written back out on
          // serialization.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // Reads four little-endian bytes, matching the fixed32 encoding used in InternalWriteTo.
          UserId = input.ReadFixed32();
          break;
        }
        case 18: {
          // ReadString decodes the length-prefixed UTF-8 bytes, and the setter marks the field
          // present even when the string is empty.
          UserName = input.ReadString();
          break;
        }
        case 26: {
          ClientId = input.ReadBytes();
          break;
        }
        case 34: {
          ClientName = input.ReadString();
          break;
        }
        case 42: {
          UserUuid = input.ReadBytes();
          break;
        }
        case 48: {
          MetadataTypeDeprecated = input.ReadInt64();
          break;
        }
        case 56: {
          CustomRetentionSettingDeprecated = input.ReadBool();
          break;
        }
        case 64: {
          RetentionDaysDeprecated = input.ReadUInt64();
          break;
        }
        case 74: {
          // Repeated occurrences of field 9 merge into the same AddrIp instance instead of
          // replacing it.
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          input.ReadMessage(ClientIp);
          break;
        }
        case 82: {
          // Each occurrence of tag 82 adds one entry, parsed by the element parser in the codec.
          changedValuesList_.AddEntriesFrom(ref input, _repeated_changedValuesList_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
