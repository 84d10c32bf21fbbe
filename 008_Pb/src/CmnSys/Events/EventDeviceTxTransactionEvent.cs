/*
 * Two protobuf message classes for device transaction events. One carries a device's position in a
 * transaction: device id and gid, optional text-source and watch-group references, a transaction
 * id and a line number. The other marks a transaction end, with device and text-source references.
 * Each class tracks which fields are present (null references, or a bit mask for scalars) and
 * writes present fields in ascending field order through InternalWriteTo. CalculateSize must match
 * that output byte for byte. Parsing runs through the InternalMergeFrom tag loop, which keeps
 * unrecognised fields so that they are written back out unchanged.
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
/// This event describes a device position in a transaction.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class EventDeviceTTxPosEvent : pb::IMessage<EventDeviceTTxPosEvent>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single shared parser whose factory builds each parsed message with the public constructor,
  /// so OnConstruction also runs for parsed instances.
  /// </summary>
  private static readonly pb::MessageParser<EventDeviceTTxPosEvent> _parser = new pb::MessageParser<EventDeviceTTxPosEvent>(() => new EventDeviceTTxPosEvent());
  /// <summary>
  /// Holds fields read from input whose tags this class does not handle, so that WriteTo and
  /// CalculateSize can reproduce them. It stays null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the two scalar fields: value 1 marks transaction_id and value 2 marks
  /// line_number. Strings and sub-messages track presence through null instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventDeviceTTxPosEvent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 31 into the reflection descriptor's message types; it has to match this message's
    // position there for reflection and JSON formatting to describe this type.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Routes the interface descriptor to the static one, so both give the same object.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxPosEvent() {
    // A partial hook; with no implementing part, the call compiles away.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxPosEvent(EventDeviceTTxPosEvent other) : this() {
    // Copying the bits keeps HasTransactionId and HasLineNumber the same in the copy, even when
    // the stored value equals the default.
    _hasBits0 = other._hasBits0;
    // Strings are immutable, so sharing the reference is enough, and a null reference carries
    // "unset" across.
    deviceId_ = other.deviceId_;
    // Sub-messages are cloned rather than shared, so changing the copy's DeviceGid leaves the
    // source untouched; a null reference stays null.
    deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
    textSourceId_ = other.textSourceId_ != null ? other.textSourceId_.Clone() : null;
    transactionId_ = other.transactionId_;
    lineNumber_ = other.lineNumber_;
    watchGroupId_ = other.watchGroupId_ != null ? other.watchGroupId_.Clone() : null;
    watchGroupName_ = other.watchGroupName_;
    textSourceGid_ = other.textSourceGid_ != null ? other.textSourceGid_.Clone() : null;
    watchGroupGid_ = other.watchGroupGid_ != null ? other.watchGroupGid_.Clone() : null;
    // Unknown fields are cloned too, so the copy writes the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxPosEvent Clone() {
    // Produces a deep copy through the copy constructor above.
    return new EventDeviceTTxPosEvent(this);
  }

  /// <summary>Field number for the "device_id" field.</summary>
  public const int DeviceIdFieldNumber = 1;
  private readonly static string DeviceIdDefaultValue = "";

  private string deviceId_;
  /// <summary>
  /// This is the device id (which is also DNS name).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DeviceId {
    // When unset, this returns "" rather than null, so HasDeviceId is the only way to tell an
    // unset id from an empty one.
    get { return deviceId_ ?? DeviceIdDefaultValue; }
    set {
      // Null is rejected here; use ClearDeviceId to unset the field.
      deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "device_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDeviceId {
    get { return deviceId_ != null; }
  }
  /// <summary>Clears the value of the "device_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDeviceId() {
    deviceId_ = null;
  }

  /// <summary>Field number for the "device_gid" field.</summary>
  public const int DeviceGidFieldNumber = 3;
  /// <summary>
  /// For sub-message fields the reference is the presence flag: null means absent, and assigning
  /// null through the setter clears the field.
  /// </summary>
  private global::Pb.CmnSys.Gid deviceGid_;
  /// <summary>
  /// This is the gid of the device.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid DeviceGid {
    get { return deviceGid_; }
    set {
      // Stores the caller's instance, not a copy, so later edits to that Gid show up in this
      // message.
      deviceGid_ = value;
    }
  }

  /// <summary>Field number for the "text_source_id" field.</summary>
  public const int TextSourceIdFieldNumber = 8;
  private global::Pb.Legacy.Eagle.Uuid textSourceId_;
  /// <summary>
  /// This is an optional id of the originating text source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid TextSourceId {
    get { return textSourceId_; }
    set {
      textSourceId_ = value;
    }
  }

  /// <summary>Field number for the "transaction_id" field.</summary>
  public const int TransactionIdFieldNumber = 9;
  private readonly static ulong TransactionIdDefaultValue = 0UL;

  private ulong transactionId_;
  /// <summary>
  /// This is an optional transaction id.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong TransactionId {
    // Returns 0 whenever bit 1 is clear, even if transactionId_ still holds an earlier value.
    get { if ((_hasBits0 & 1) != 0) { return transactionId_; } else { return TransactionIdDefaultValue; } }
    set {
      // Setting 0 still sets the bit, so an explicit 0 is written to the wire, unlike an unset
      // field.
      _hasBits0 |= 1;
      transactionId_ = value;
    }
  }
  /// <summary>Gets whether the "transaction_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTransactionId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "transaction_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTransactionId() {
    // Only the bit is cleared; the old value stays in transactionId_ but the getter no longer
    // returns it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "line_number" field.</summary>
  public const int LineNumberFieldNumber = 10;
  private readonly static int LineNumberDefaultValue = 0;

  /// <summary>
  /// Signed value, encoded on the wire as sint32, so small negative numbers stay short.
  /// </summary>
  private int lineNumber_;
  /// <summary>
  /// This is an optional line number.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int LineNumber {
    // Same scheme as TransactionId, but using presence bit 2.
    get { if ((_hasBits0 & 2) != 0) { return lineNumber_; } else { return LineNumberDefaultValue; } }
    set {
      _hasBits0 |= 2;
      lineNumber_ = value;
    }
  }
  /// <summary>Gets whether the "line_number" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasLineNumber {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "line_number" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearLineNumber() {
    // Clears bit 2 only, leaving the stale value unused in lineNumber_.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "watch_group_id" field.</summary>
  public const int WatchGroupIdFieldNumber = 11;
  private global::Pb.Legacy.Eagle.Uuid watchGroupId_;
  /// <summary>
  /// This is an optional id of the watch group to which the itinerary belongs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid WatchGroupId {
    get { return watchGroupId_; }
    set {
      watchGroupId_ = value;
    }
  }

  /// <summary>Field number for the "watch_group_name" field.</summary>
  public const int WatchGroupNameFieldNumber = 12;
  private readonly static string WatchGroupNameDefaultValue = "";

  /// <summary>
  /// Presence is tracked by null, as with deviceId_.
  /// </summary>
  private string watchGroupName_;
  /// <summary>
  /// This is an optional name of the watch group to which the itinerary belongs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string WatchGroupName {
    get { return watchGroupName_ ?? WatchGroupNameDefaultValue; }
    set {
      // Null is rejected; ClearWatchGroupName unsets the field.
      watchGroupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "watch_group_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWatchGroupName {
    get { return watchGroupName_ != null; }
  }
  /// <summary>Clears the value of the "watch_group_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWatchGroupName() {
    watchGroupName_ = null;
  }

  /// <summary>Field number for the "text_source_gid" field.</summary>
  public const int TextSourceGidFieldNumber = 13;
  private global::Pb.CmnSys.Gid textSourceGid_;
  /// <summary>
  /// This is an optional gid of the originating text source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid TextSourceGid {
    get { return textSourceGid_; }
    set {
      textSourceGid_ = value;
    }
  }

  /// <summary>Field number for the "watch_group_gid" field.</summary>
  public const int WatchGroupGidFieldNumber = 14;
  private global::Pb.CmnSys.Gid watchGroupGid_;
  /// <summary>
  /// This is an optional gid of the watch group to which the itinerary belongs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid WatchGroupGid {
    get { return watchGroupGid_; }
    set {
      watchGroupGid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The `as` cast gives null for any other type, so a non-matching object or null compares
    // unequal.
    return Equals(other as EventDeviceTTxPosEvent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventDeviceTTxPosEvent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings are compared by value. Sub-messages go through object.Equals, which treats two nulls
    // as equal and otherwise calls the sub-message's own Equals.
    if (DeviceId != other.DeviceId) return false;
    if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
    if (!object.Equals(TextSourceId, other.TextSourceId)) return false;
    if (TransactionId != other.TransactionId) return false;
    if (LineNumber != other.LineNumber) return false;
    if (!object.Equals(WatchGroupId, other.WatchGroupId)) return false;
    if (WatchGroupName != other.WatchGroupName) return false;
    if (!object.Equals(TextSourceGid, other.TextSourceGid)) return false;
    if (!object.Equals(WatchGroupGid, other.WatchGroupGid)) return false;
    // Two messages with identical known fields still differ if one holds unknown fields the other
    // lacks.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; absent fields add nothing. For
    // example, a message with only LineNumber = 5 hashes to 1 ^ 5 = 4, because an int's hash code
    // is its own value.
    int hash = 1;
    if (HasDeviceId) hash ^= DeviceId.GetHashCode();
    if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
    if (textSourceId_ != null) hash ^= TextSourceId.GetHashCode();
    if (HasTransactionId) hash ^= TransactionId.GetHashCode();
    if (HasLineNumber) hash ^= LineNumber.GetHashCode();
    if (watchGroupId_ != null) hash ^= WatchGroupId.GetHashCode();
    if (HasWatchGroupName) hash ^= WatchGroupName.GetHashCode();
    if (textSourceGid_ != null) hash ^= TextSourceGid.GetHashCode();
    if (watchGroupGid_ != null) hash ^= WatchGroupGid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON text meant for diagnostics, not a wire encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage sets up a WriteContext and ends in InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as a one-byte tag followed by its value. The tag is the field
    // number shifted left three bits, OR'ed with the wire type: device_id is 1<<3 | 2
    // (length-delimited) = 10.
    if (HasDeviceId) {
      output.WriteRawTag(10);
      output.WriteString(DeviceId);
    }
    if (deviceGid_ != null) {
      // Tag 3<<3 | 2 = 26. WriteMessage prefixes the sub-message's length before its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(DeviceGid);
    }
    if (textSourceId_ != null) {
      // Tag 8<<3 | 2 = 66.
      output.WriteRawTag(66);
      output.WriteMessage(TextSourceId);
    }
    if (HasTransactionId) {
      // Tag 9<<3 | 0 = 72, a plain varint.
      output.WriteRawTag(72);
      output.WriteUInt64(TransactionId);
    }
    if (HasLineNumber) {
      output.WriteRawTag(80);
      // Tag 10<<3 | 0 = 80. Zigzag encoding maps -1 to 1 and 1 to 2, so small negative line
      // numbers take one byte instead of ten.
      output.WriteSInt32(LineNumber);
    }
    if (watchGroupId_ != null) {
      // Tag 11<<3 | 2 = 90.
      output.WriteRawTag(90);
      output.WriteMessage(WatchGroupId);
    }
    if (HasWatchGroupName) {
      // Tag 12<<3 | 2 = 98.
      output.WriteRawTag(98);
      output.WriteString(WatchGroupName);
    }
    if (textSourceGid_ != null) {
      // Tag 13<<3 | 2 = 106.
      output.WriteRawTag(106);
      output.WriteMessage(TextSourceGid);
    }
    if (watchGroupGid_ != null) {
      // Tag 14<<3 | 2 = 114.
      output.WriteRawTag(114);
      output.WriteMessage(WatchGroupGid);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after every known field.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each present field costs one tag byte, because every field number here is below 16 and so
    // fits a single varint byte, plus its encoded value. For example, DeviceId "abc" adds 1 + 1
    // length byte + 3 = 5.
    int size = 0;
    if (HasDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    if (deviceGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
    }
    if (textSourceId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceId);
    }
    if (HasTransactionId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TransactionId);
    }
    if (HasLineNumber) {
      // ZigZag sizing: LineNumber -1 encodes as 1, giving 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(LineNumber);
    }
    if (watchGroupId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WatchGroupId);
    }
    if (HasWatchGroupName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(WatchGroupName);
    }
    if (textSourceGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceGid);
    }
    if (watchGroupGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WatchGroupGid);
    }
    if (_unknownFields != null) {
      // Adds the exact byte count that _unknownFields.WriteTo emits.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventDeviceTTxPosEvent other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Strings and scalars that are set in other overwrite this message's values; fields absent in
    // other leave this message's values as they are.
    if (other.HasDeviceId) {
      DeviceId = other.DeviceId;
    }
    if (other.deviceGid_ != null) {
      // Sub-messages are merged, not replaced. A null one is first created empty, then MergeFrom
      // copies other's set fields into it.
      if (deviceGid_ == null) {
        DeviceGid = new global::Pb.CmnSys.Gid();
      }
      DeviceGid.MergeFrom(other.DeviceGid);
    }
    if (other.textSourceId_ != null) {
      if (textSourceId_ == null) {
        TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
      }
      TextSourceId.MergeFrom(other.TextSourceId);
    }
    if (other.HasTransactionId) {
      TransactionId = other.TransactionId;
    }
    if (other.HasLineNumber) {
      LineNumber = other.LineNumber;
    }
    if (other.watchGroupId_ != null) {
      if (watchGroupId_ == null) {
        WatchGroupId = new global::Pb.Legacy.Eagle.Uuid();
      }
      WatchGroupId.MergeFrom(other.WatchGroupId);
    }
    if (other.HasWatchGroupName) {
      WatchGroupName = other.WatchGroupName;
    }
    if (other.textSourceGid_ != null) {
      if (textSourceGid_ == null) {
        TextSourceGid = new global::Pb.CmnSys.Gid();
      }
      TextSourceGid.MergeFrom(other.TextSourceGid);
    }
    if (other.watchGroupGid_ != null) {
      if (watchGroupGid_ == null) {
        WatchGroupGid = new global::Pb.CmnSys.Gid();
      }
      WatchGroupGid.MergeFrom(other.WatchGroupGid);
    }
    // Combines both messages' unknown fields; the result may still be null when neither has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage ends in InternalMergeFrom below. This merges into the current instance, so
    // parse through Parser to get a fresh message.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing length-limited sub-message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed is kept in _unknownFields rather than dropped. This includes a
          // known field number arriving with a different wire type, for example field 1 as a
          // varint (tag 8).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the field appears more than once in the input, the last value wins.
          DeviceId = input.ReadString();
          break;
        }
        case 26: {
          // An existing sub-message, from earlier in this input or from a prior merge, receives
          // the new bytes as a merge rather than being replaced.
          if (deviceGid_ == null) {
            DeviceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(DeviceGid);
          break;
        }
        case 66: {
          if (textSourceId_ == null) {
            TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
          }
          input.ReadMessage(TextSourceId);
          break;
        }
        case 72: {
          // A repeated occurrence overwrites the earlier value, and the setter marks presence bit
          // 1.
          TransactionId = input.ReadUInt64();
          break;
        }
        case 80: {
          // ReadSInt32 undoes the zigzag mapping, so wire value 1 reads back as -1. The setter
          // then marks presence bit 2.
          LineNumber = input.ReadSInt32();
          break;
        }
        case 90: {
          if (watchGroupId_ == null) {
            WatchGroupId = new global::Pb.Legacy.Eagle.Uuid();
          }
          input.ReadMessage(WatchGroupId);
          break;
        }
        case 98: {
          // The last occurrence wins; the setter's null check cannot trip here, because ReadString
          // returns a string.
          WatchGroupName = input.ReadString();
          break;
        }
        case 106: {
          if (textSourceGid_ == null) {
            TextSourceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(TextSourceGid);
          break;
        }
        case 114: {
          if (watchGroupGid_ == null) {
            WatchGroupGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(WatchGroupGid);
          break;
        }
      }
    }
  }

}

/// <summary>
/// This event describes a transaction end during a transaction.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class EventDeviceTTxTransactionEnd : pb::IMessage<EventDeviceTTxTransactionEnd>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser for the end event, built the same way as the position event's parser.
  /// </summary>
  private static readonly pb::MessageParser<EventDeviceTTxTransactionEnd> _parser = new pb::MessageParser<EventDeviceTTxTransactionEnd>(() => new EventDeviceTTxTransactionEnd());
  /// <summary>
  /// Fields with unrecognised tags, kept for re-serialisation; null until one is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventDeviceTTxTransactionEnd> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 32 into the same descriptor's message types, which must match this message's position
    // there.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxTransactionEnd() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxTransactionEnd(EventDeviceTTxTransactionEnd other) : this() {
    // This message has no scalar fields, so there is no bit mask and all four fields track
    // presence by null.
    deviceId_ = other.deviceId_;
    deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
    textSourceId_ = other.textSourceId_ != null ? other.textSourceId_.Clone() : null;
    // Cloned, so the copy and the source can be changed independently.
    textSourceGid_ = other.textSourceGid_ != null ? other.textSourceGid_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventDeviceTTxTransactionEnd Clone() {
    return new EventDeviceTTxTransactionEnd(this);
  }

  /// <summary>Field number for the "device_id" field.</summary>
  public const int DeviceIdFieldNumber = 1;
  private readonly static string DeviceIdDefaultValue = "";

  private string deviceId_;
  /// <summary>
  /// This is the device id (which is also DNS name).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DeviceId {
    get { return deviceId_ ?? DeviceIdDefaultValue; }
    set {
      // Null is rejected; ClearDeviceId unsets the field.
      deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "device_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDeviceId {
    get { return deviceId_ != null; }
  }
  /// <summary>Clears the value of the "device_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDeviceId() {
    deviceId_ = null;
  }

  /// <summary>Field number for the "device_gid" field.</summary>
  public const int DeviceGidFieldNumber = 3;
  /// <summary>
  /// A null reference means absent; the setter stores the caller's instance as given.
  /// </summary>
  private global::Pb.CmnSys.Gid deviceGid_;
  /// <summary>
  /// This is the gid of the device.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid DeviceGid {
    get { return deviceGid_; }
    set {
      deviceGid_ = value;
    }
  }

  /// <summary>Field number for the "text_source_id" field.</summary>
  public const int TextSourceIdFieldNumber = 8;
  private global::Pb.Legacy.Eagle.Uuid textSourceId_;
  /// <summary>
  /// This is an optional id of the originating text source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid TextSourceId {
    get { return textSourceId_; }
    set {
      textSourceId_ = value;
    }
  }

  /// <summary>Field number for the "text_source_gid" field.</summary>
  public const int TextSourceGidFieldNumber = 9;
  /// <summary>
  /// Here text_source_gid is field 9, while the position event uses 13 for it. Bytes written for
  /// this field by one class therefore land in the other class's unknown fields.
  /// </summary>
  private global::Pb.CmnSys.Gid textSourceGid_;
  /// <summary>
  /// This is an optional gid of the originating text source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid TextSourceGid {
    get { return textSourceGid_; }
    set {
      textSourceGid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as EventDeviceTTxTransactionEnd);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventDeviceTTxTransactionEnd other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Same comparison scheme as the position event: strings by value, sub-messages through
    // object.Equals, then unknown fields.
    if (DeviceId != other.DeviceId) return false;
    if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
    if (!object.Equals(TextSourceId, other.TextSourceId)) return false;
    if (!object.Equals(TextSourceGid, other.TextSourceGid)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present field's hash, as in the position event.
    int hash = 1;
    if (HasDeviceId) hash ^= DeviceId.GetHashCode();
    if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
    if (textSourceId_ != null) hash ^= TextSourceId.GetHashCode();
    if (textSourceGid_ != null) hash ^= TextSourceGid.GetHashCode();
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
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, each with a one-byte tag.
    if (HasDeviceId) {
      output.WriteRawTag(10);
      output.WriteString(DeviceId);
    }
    if (deviceGid_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(DeviceGid);
    }
    if (textSourceId_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(TextSourceId);
    }
    if (textSourceGid_ != null) {
      // Tag 9<<3 | 2 = 74, distinct from the position event's 72 for its varint field 9.
      output.WriteRawTag(74);
      output.WriteMessage(TextSourceGid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must match InternalWriteTo byte for byte. For example, only DeviceGid set with an encoded
    // length of 4 gives 1 tag byte + 1 length byte + 4 = 6.
    int size = 0;
    if (HasDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    if (deviceGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
    }
    if (textSourceId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceId);
    }
    if (textSourceGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceGid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventDeviceTTxTransactionEnd other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A set device id in other replaces this one; an unset one leaves it alone.
    if (other.HasDeviceId) {
      DeviceId = other.DeviceId;
    }
    if (other.deviceGid_ != null) {
      // The target sub-message is created if needed, then merged field by field.
      if (deviceGid_ == null) {
        DeviceGid = new global::Pb.CmnSys.Gid();
      }
      DeviceGid.MergeFrom(other.DeviceGid);
    }
    if (other.textSourceId_ != null) {
      if (textSourceId_ == null) {
        TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
      }
      TextSourceId.MergeFrom(other.TextSourceId);
    }
    if (other.textSourceGid_ != null) {
      if (textSourceGid_ == null) {
        TextSourceGid = new global::Pb.CmnSys.Gid();
      }
      TextSourceGid.MergeFrom(other.TextSourceGid);
    }
    // Both messages' unknown fields are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges into this instance via ReadRawMessage and InternalMergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop ends when ReadTag returns 0 at the end of the input or sub-message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unlisted tags, including the position event's fields 9 to 14 in their own wire forms,
          // are kept as unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // The last occurrence in the input wins.
          DeviceId = input.ReadString();
          break;
        }
        case 26: {
          // Repeated occurrences merge into the same Gid instead of replacing it.
          if (deviceGid_ == null) {
            DeviceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(DeviceGid);
          break;
        }
        case 66: {
          if (textSourceId_ == null) {
            TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
          }
          input.ReadMessage(TextSourceId);
          break;
        }
        case 74: {
          // Tag 74 only; tag 106, the position event's text-source gid, falls to the default
          // branch.
          if (textSourceGid_ == null) {
            TextSourceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(TextSourceGid);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
