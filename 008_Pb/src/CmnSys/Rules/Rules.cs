/*
 * Defines two protobuf message types whose three shared fields are a server UUID byte string plus
 * repeated user-id and group-id byte strings; the second type adds an optional boolean about
 * offline users. Each type parses by handing a stream to InternalMergeFrom, which dispatches on
 * wire tags, and serializes through InternalWriteTo, whose byte count CalculateSize must reproduce
 * exactly. Presence is tracked explicitly: a null reference marks an unset byte-string field, and
 * a bit in a private integer marks the unset boolean. Fields not recognized while parsing are kept
 * in an unknown-field set so that writing the message back out does not drop them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnSys.Rules {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RuleActionMsgUsers : pb::IMessage<RuleActionMsgUsers>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; its factory lambda builds a fresh empty instance for every parse, so parsed
    /// messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<RuleActionMsgUsers> _parser = new pb::MessageParser<RuleActionMsgUsers>(() => new RuleActionMsgUsers());
    /// <summary>
    /// Holds fields whose tags this type does not recognize; stays null until one is read or
    /// merged, and every serialize, size, equality and hash path checks it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RuleActionMsgUsers> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the file-level descriptor's list of
      // message types, so the index must match the order of messages in the schema.
      get { return global::Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers(RuleActionMsgUsers other) : this() {
      // Copies the byte string by reference, since ByteString is immutable, but clones both
      // repeated lists so that adding to the copy leaves the source's lists unchanged.
      serverUuid_ = other.serverUuid_;
      userIds_ = other.userIds_.Clone();
      groupIds_ = other.groupIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers Clone() {
      return new RuleActionMsgUsers(this);
    }

    /// <summary>Field number for the "server_uuid" field.</summary>
    public const int ServerUuidFieldNumber = 1;
    /// <summary>
    /// Value that the getter reports while the field is unset, so callers never receive null.
    /// </summary>
    private readonly static pb::ByteString ServerUuidDefaultValue = pb::ByteString.Empty;

    /// <summary>
    /// Null here means "not set", which is distinct from being set to an empty byte string.
    /// </summary>
    private pb::ByteString serverUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ServerUuid {
      // An unset field reads as empty, so reading alone cannot tell unset from set-to-empty; use
      // HasServerUuid for that.
      get { return serverUuid_ ?? ServerUuidDefaultValue; }
      set {
        // Rejects null with an ArgumentNullException; ClearServerUuid is the only way to return
        // the field to the unset state.
        serverUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasServerUuid {
      // True even when the stored value is empty, and in that case the field is still written, as
      // a zero-length value.
      get { return serverUuid_ != null; }
    }
    /// <summary>Clears the value of the "server_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearServerUuid() {
      // Returns the field to unset, after which it is neither written nor counted in the size, and
      // the getter yields the empty default again.
      serverUuid_ = null;
    }

    /// <summary>Field number for the "user_ids" field.</summary>
    public const int UserIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field number 2 shifted left by three bits (16) ORed with wire type 2
    /// (length-delimited), so each id is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_userIds_codec
        = pb::FieldCodec.ForBytes(18);
    /// <summary>
    /// The list is readonly and never replaced outside the copy constructor; callers change
    /// contents through the UserIds property rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<pb::ByteString> userIds_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<pb::ByteString> UserIds {
      get { return userIds_; }
    }

    /// <summary>Field number for the "group_ids" field.</summary>
    public const int GroupIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_groupIds_codec
        = pb::FieldCodec.ForBytes(26);
    private readonly pbc::RepeatedField<pb::ByteString> groupIds_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<pb::ByteString> GroupIds {
      get { return groupIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An object of any other type becomes null through the "as" cast and so compares unequal.
      return Equals(other as RuleActionMsgUsers);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RuleActionMsgUsers other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so an unset UUID and one explicitly set to empty count as
      // equal here.
      if (ServerUuid != other.ServerUuid) return false;
      // Repeated fields compare element by element in order, so the same ids in a different order
      // make the messages unequal.
      if(!userIds_.Equals(other.userIds_)) return false;
      if(!groupIds_.Equals(other.groupIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, the lists and any unknown fields.
      int hash = 1;
      if (HasServerUuid) hash ^= ServerUuid.GetHashCode();
      hash ^= userIds_.GetHashCode();
      hash ^= groupIds_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the buffer-based writer below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); the field is emitted only when present,
      // matching the check in CalculateSize.
      if (HasServerUuid) {
        output.WriteRawTag(10);
        output.WriteBytes(ServerUuid);
      }
      // Writes one tagged entry per element; an empty list writes nothing, and fields go out in
      // ascending field-number order with unknown fields last.
      userIds_.WriteTo(ref output, _repeated_userIds_codec);
      groupIds_.WriteTo(ref output, _repeated_groupIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasServerUuid) {
        // One byte for tag 10 plus the length prefix and payload; for a 16-byte UUID that is 1 + 1
        // + 16 = 18 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerUuid);
      }
      // Each list adds one tag byte, a length prefix and the payload per element, and nothing when
      // empty.
      size += userIds_.CalculateSize(_repeated_userIds_codec);
      size += groupIds_.CalculateSize(_repeated_groupIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RuleActionMsgUsers other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A scalar field is overwritten only when the source has it set, so an unset source field
      // leaves this message's value as it was.
      if (other.HasServerUuid) {
        ServerUuid = other.ServerUuid;
      }
      // Appends rather than replaces: merging users [a] into a message holding [b] gives [b, a],
      // and duplicates are kept.
      userIds_.Add(other.userIds_);
      groupIds_.Add(other.groupIds_);
      // Combines both unknown-field sets, creating one if this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes the stream through the buffer-based parser below; it merges into existing contents
      // instead of resetting them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each nonzero tag picks the
      // branch that reads that field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored, not skipped, so a message from a newer schema keeps
            // its extra fields when written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the UUID appears more than once in the input, the last occurrence wins because
            // each read overwrites the previous one.
            ServerUuid = input.ReadBytes();
            break;
          }
          case 18: {
            // Each tag-18 entry appends one id, so ids repeated across the input accumulate in
            // their order of arrival.
            userIds_.AddEntriesFrom(ref input, _repeated_userIds_codec);
            break;
          }
          case 26: {
            groupIds_.AddEntriesFrom(ref input, _repeated_groupIds_codec);
            break;
          }
        }
      }
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RuleActionMsgUsers_v2 : pb::IMessage<RuleActionMsgUsers_v2>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<RuleActionMsgUsers_v2> _parser = new pb::MessageParser<RuleActionMsgUsers_v2>(() => new RuleActionMsgUsers_v2());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for fields of value type; bit 0 (value 1) records whether
    /// ExecuteForOfflineUsers has been set.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RuleActionMsgUsers_v2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at the next position after the first type's, so inserting a message before
      // these in the schema would shift both indices.
      get { return global::Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers_v2() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers_v2(RuleActionMsgUsers_v2 other) : this() {
      // The presence bits are copied along with the values so the copy reports the same set and
      // unset fields as the source.
      _hasBits0 = other._hasBits0;
      serverUuid_ = other.serverUuid_;
      userIds_ = other.userIds_.Clone();
      groupIds_ = other.groupIds_.Clone();
      executeForOfflineUsers_ = other.executeForOfflineUsers_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleActionMsgUsers_v2 Clone() {
      return new RuleActionMsgUsers_v2(this);
    }

    /// <summary>Field number for the "server_uuid" field.</summary>
    public const int ServerUuidFieldNumber = 1;
    private readonly static pb::ByteString ServerUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString serverUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ServerUuid {
      get { return serverUuid_ ?? ServerUuidDefaultValue; }
      set {
        serverUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasServerUuid {
      get { return serverUuid_ != null; }
    }
    /// <summary>Clears the value of the "server_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearServerUuid() {
      serverUuid_ = null;
    }

    /// <summary>Field number for the "user_ids" field.</summary>
    public const int UserIdsFieldNumber = 2;
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_userIds_codec
        = pb::FieldCodec.ForBytes(18);
    private readonly pbc::RepeatedField<pb::ByteString> userIds_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<pb::ByteString> UserIds {
      get { return userIds_; }
    }

    /// <summary>Field number for the "group_ids" field.</summary>
    public const int GroupIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_groupIds_codec
        = pb::FieldCodec.ForBytes(26);
    private readonly pbc::RepeatedField<pb::ByteString> groupIds_ = new pbc::RepeatedField<pb::ByteString>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<pb::ByteString> GroupIds {
      get { return groupIds_; }
    }

    /// <summary>Field number for the "execute_for_offline_users" field.</summary>
    public const int ExecuteForOfflineUsersFieldNumber = 4;
    /// <summary>
    /// Value reported while bit 0 of _hasBits0 is clear.
    /// </summary>
    private readonly static bool ExecuteForOfflineUsersDefaultValue = false;

    /// <summary>
    /// Backing value that is meaningful only while bit 0 of _hasBits0 is set;
    /// ClearExecuteForOfflineUsers leaves it stale, and the getter ignores it.
    /// </summary>
    private bool executeForOfflineUsers_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ExecuteForOfflineUsers {
      // Returns the stored value only when bit 0 is set, so a cleared field reads as false even if
      // true was stored before.
      get { if ((_hasBits0 & 1) != 0) { return executeForOfflineUsers_; } else { return ExecuteForOfflineUsersDefaultValue; } }
      set {
        // Any assignment, including false, marks the field present, so an explicit false is still
        // serialized.
        _hasBits0 |= 1;
        executeForOfflineUsers_ = value;
      }
    }
    /// <summary>Gets whether the "execute_for_offline_users" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExecuteForOfflineUsers {
      // Reports presence from bit 0 alone, independent of the stored value.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "execute_for_offline_users" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExecuteForOfflineUsers() {
      // Clears only bit 0 and leaves the other bits and the stored bool untouched.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RuleActionMsgUsers_v2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RuleActionMsgUsers_v2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerUuid != other.ServerUuid) return false;
      if(!userIds_.Equals(other.userIds_)) return false;
      if(!groupIds_.Equals(other.groupIds_)) return false;
      // Compares through the getter, so unset and explicitly false count as equal.
      if (ExecuteForOfflineUsers != other.ExecuteForOfflineUsers) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasServerUuid) hash ^= ServerUuid.GetHashCode();
      hash ^= userIds_.GetHashCode();
      hash ^= groupIds_.GetHashCode();
      // Mixed into the hash only when present, in the same way as the UUID.
      if (HasExecuteForOfflineUsers) hash ^= ExecuteForOfflineUsers.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasServerUuid) {
        output.WriteRawTag(10);
        output.WriteBytes(ServerUuid);
      }
      userIds_.WriteTo(ref output, _repeated_userIds_codec);
      groupIds_.WriteTo(ref output, _repeated_groupIds_codec);
      // Tag 32 is field 4 with wire type 0 (4 << 3 | 0, varint), followed by a single byte for the
      // boolean.
      if (HasExecuteForOfflineUsers) {
        output.WriteRawTag(32);
        output.WriteBool(ExecuteForOfflineUsers);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasServerUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerUuid);
      }
      size += userIds_.CalculateSize(_repeated_userIds_codec);
      size += groupIds_.CalculateSize(_repeated_groupIds_codec);
      if (HasExecuteForOfflineUsers) {
        // One tag byte plus one byte for the varint-encoded boolean, 2 bytes in total, which
        // matches what InternalWriteTo writes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RuleActionMsgUsers_v2 other) {
      if (other == null) {
        return;
      }
      if (other.HasServerUuid) {
        ServerUuid = other.ServerUuid;
      }
      userIds_.Add(other.userIds_);
      groupIds_.Add(other.groupIds_);
      // Copied only when set in the source, so merging a message with the flag unset keeps this
      // message's current flag.
      if (other.HasExecuteForOfflineUsers) {
        ExecuteForOfflineUsers = other.ExecuteForOfflineUsers;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ServerUuid = input.ReadBytes();
            break;
          }
          case 18: {
            userIds_.AddEntriesFrom(ref input, _repeated_userIds_codec);
            break;
          }
          case 26: {
            groupIds_.AddEntriesFrom(ref input, _repeated_groupIds_codec);
            break;
          }
          case 32: {
            // Going through the setter marks bit 0, so a false read from the stream is still
            // recorded as present.
            ExecuteForOfflineUsers = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
#endregion Messages
#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
