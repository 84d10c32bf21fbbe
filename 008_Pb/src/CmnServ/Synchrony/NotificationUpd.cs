/*
 * Holds one notification update as a protobuf message: an embedded notification, a group string,
 * an unsigned priority, a session id in bytes and a list of user ids in bytes. The descriptor,
 * parser, copy constructor and Clone are used for reflection and copying. The buffer-based write,
 * size and merge methods turn the message into protobuf wire bytes and back. Presence is tracked
 * per field, by null for the reference-typed fields and by a bit in _hasBits0 for priority, and
 * each reading or writing path checks that presence before touching a field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.Synchrony {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class NotificationUpd : pb::IMessage<NotificationUpd>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives each parse a fresh empty instance, so parsed messages never share state with
  /// one another.
  /// </summary>
  private static readonly pb::MessageParser<NotificationUpd> _parser = new pb::MessageParser<NotificationUpd>(() => new NotificationUpd());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 0 is used, and it marks priority as set; the other fields record presence by being
  /// null or non-null.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<NotificationUpd> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 selects the fifth message type in the reflection file's descriptor, so the order of
    // messages in that file must stay aligned with this index.
    get { return global::Pb.CmnServ.Synchrony.CmnServSynchronyReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NotificationUpd() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NotificationUpd(NotificationUpd other) : this() {
    // Copying the bit mask keeps "priority set to 0" distinct from "priority unset" in the copy.
    _hasBits0 = other._hasBits0;
    // The embedded notification is cloned, so later edits to the copy's notification do not reach
    // the source.
    notification_ = other.notification_ != null ? other.notification_.Clone() : null;
    group_ = other.group_;
    priority_ = other.priority_;
    sessionId_ = other.sessionId_;
    // The repeated field is cloned so that adding to or removing from one message's list leaves
    // the other's list unchanged.
    userIds_ = other.userIds_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public NotificationUpd Clone() {
    return new NotificationUpd(this);
  }

  /// <summary>Field number for the "notification" field.</summary>
  public const int NotificationFieldNumber = 1;
  private global::Pb.CmnSys.Notifications.Notification notification_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Notifications.Notification Notification {
    get { return notification_; }
    set {
      notification_ = value;
    }
  }

  /// <summary>Field number for the "group" field.</summary>
  public const int GroupFieldNumber = 2;
  private static readonly string GroupDefaultValue = "";

  private string group_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Group {
    // When unset, the getter reports "" but HasGroup stays false, so reading the property alone
    // cannot tell unset from empty.
    get { return group_ ?? GroupDefaultValue; }
    set {
      // Null is rejected with an exception here; ClearGroup is the way to return the field to
      // unset.
      group_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "group" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasGroup {
    get { return group_ != null; }
  }
  /// <summary>Clears the value of the "group" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearGroup() {
    group_ = null;
  }

  /// <summary>Field number for the "priority" field.</summary>
  public const int PriorityFieldNumber = 3;
  private static readonly uint PriorityDefaultValue = 0;

  private uint priority_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Priority {
    // With bit 0 clear, this returns 0 even if priority_ still holds an old value, because
    // ClearPriority only clears the bit.
    get { if ((_hasBits0 & 1) != 0) { return priority_; } else { return PriorityDefaultValue; } }
    set {
      // Setting marks presence even for 0, so Priority = 0 makes HasPriority true and the value is
      // written to the wire.
      _hasBits0 |= 1;
      priority_ = value;
    }
  }
  /// <summary>Gets whether the "priority" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPriority {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "priority" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPriority() {
    // Only the presence bit is cleared; priority_ keeps its stale value, which the getter then
    // hides.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "session_id" field.</summary>
  public const int SessionIdFieldNumber = 4;
  private static readonly pb::ByteString SessionIdDefaultValue = pb::ByteString.Empty;

  private pb::ByteString sessionId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString SessionId {
    get { return sessionId_ ?? SessionIdDefaultValue; }
    set {
      // Null throws; ClearSessionId is the way to return the field to unset, and an empty
      // ByteString still counts as set.
      sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "session_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSessionId {
    get { return sessionId_ != null; }
  }
  /// <summary>Clears the value of the "session_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSessionId() {
    sessionId_ = null;
  }

  /// <summary>Field number for the "user_ids" field.</summary>
  public const int UserIdsFieldNumber = 5;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_userIds_codec
      = pb::FieldCodec.ForBytes(42);
  /// <summary>
  /// The field is readonly and never null, so callers change the list in place through UserIds
  /// rather than by replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<pb::ByteString> userIds_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<pb::ByteString> UserIds {
    get { return userIds_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as NotificationUpd);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(NotificationUpd other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles one or both notifications being null, and compares them by value
    // otherwise.
    if (!object.Equals(Notification, other.Notification)) return false;
    if (Group != other.Group) return false;
    if (Priority != other.Priority) return false;
    if (SessionId != other.SessionId) return false;
    // RepeatedField equality compares the elements in order, so the same ids in a different order
    // are not equal.
    if(!userIds_.Equals(other.userIds_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Only fields that are present are mixed into the hash, and user ids and unknown fields are
    // always mixed in.
    int hash = 1;
    if (notification_ != null) hash ^= Notification.GetHashCode();
    if (HasGroup) hash ^= Group.GetHashCode();
    if (HasPriority) hash ^= Priority.GetHashCode();
    if (HasSessionId) hash ^= SessionId.GetHashCode();
    hash ^= userIds_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (notification_ != null) {
      // Tag 10 is (field 1 << 3) | 2, a length-delimited embedded message; each field is written
      // in field-number order.
      output.WriteRawTag(10);
      output.WriteMessage(Notification);
    }
    if (HasGroup) {
      output.WriteRawTag(18);
      output.WriteString(Group);
    }
    if (HasPriority) {
      // Tag 24 is (field 3 << 3) | 0, a varint; for example priority 300 is written as 24, 172, 2.
      output.WriteRawTag(24);
      output.WriteUInt32(Priority);
    }
    if (HasSessionId) {
      output.WriteRawTag(34);
      output.WriteBytes(SessionId);
    }
    // Nothing is written when the list is empty; otherwise each id is written with its own tag 42.
    userIds_.WriteTo(ref output, _repeated_userIds_codec);
    if (_unknownFields != null) {
      // Fields that were not recognised during parsing are written back unchanged, so passing a
      // message through this type keeps the data it did not understand.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (notification_ != null) {
      // The 1 counts the single-byte tag, which fits because every field number here is below 16;
      // ComputeMessageSize adds the length prefix and the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Notification);
    }
    if (HasGroup) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Group);
    }
    if (HasPriority) {
      // For example, priority 300 needs a 2-byte varint, so the field adds 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
    }
    if (HasSessionId) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(SessionId);
    }
    size += userIds_.CalculateSize(_repeated_userIds_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(NotificationUpd other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // An existing notification is merged into field by field instead of being replaced, which
    // follows protobuf merge rules for embedded messages.
    if (other.notification_ != null) {
      if (notification_ == null) {
        Notification = new global::Pb.CmnSys.Notifications.Notification();
      }
      Notification.MergeFrom(other.Notification);
    }
    // Scalar fields are overwritten only when set in the source, so unset fields in other never
    // clear values already here.
    if (other.HasGroup) {
      Group = other.Group;
    }
    if (other.HasPriority) {
      Priority = other.Priority;
    }
    if (other.HasSessionId) {
      SessionId = other.SessionId;
    }
    // User ids are appended, not replaced, so merging the same message twice gives duplicate
    // entries.
    userIds_.Add(other.userIds_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage routes into InternalMergeFrom below, which merges into the current contents
    // instead of resetting them first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
    // than once is applied each time it appears.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unrecognised tags, including known field numbers sent with an unexpected wire type,
          // are kept as unknown fields and not dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the notification field appears more than once, later occurrences are merged into
          // the same instance.
          if (notification_ == null) {
            Notification = new global::Pb.CmnSys.Notifications.Notification();
          }
          input.ReadMessage(Notification);
          break;
        }
        case 18: {
          Group = input.ReadString();
          break;
        }
        case 24: {
          Priority = input.ReadUInt32();
          break;
        }
        case 34: {
          SessionId = input.ReadBytes();
          break;
        }
        case 42: {
          // Each tag-42 entry adds one id to the end of the list, so ids keep their order on the
          // wire.
          userIds_.AddEntriesFrom(ref input, _repeated_userIds_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
