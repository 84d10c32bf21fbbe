/*
 * Defines two protocol buffer message types that report the state of a device's storage writes:
 * EventStorageWriteQueueFull, which carries a device id, a begin time, a blocked flag and a nested
 * Gid, and EventStorageWritesBlocked, which carries the same fields without the flag. Each scalar
 * field tracks its own presence, either by a null backing string or by a bit in _hasBits0, so an
 * unset field can be told apart from one set to its default. The Has flags decide what equality,
 * hashing, sizing, writing and merging take into account. Parsing and writing go through the
 * Google.Protobuf buffer interfaces. Tags the parser does not recognise are kept in _unknownFields
 * and written back out after the known fields.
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
  /// Message with fields 8 to 11. The public WriteTo and MergeFrom(CodedInputStream) hand off to
  /// the IBufferMessage members further down, which do the actual tag-by-tag encoding and decoding.
  /// </summary>
  public sealed class EventStorageWriteQueueFull : pb::IMessage<EventStorageWriteQueueFull>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser builds each result by calling the parameterless constructor and then
    /// merging input into it, so a parsed message starts with every field unset.
    /// </summary>
    private static readonly pb::MessageParser<EventStorageWriteQueueFull> _parser = new pb::MessageParser<EventStorageWriteQueueFull>(() => new EventStorageWriteQueueFull());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the value-typed fields: bit 1 marks BeginTime as set and bit 2 marks
    /// IsBlocked. DeviceId and DeviceGid use null for "unset" and need no bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventStorageWriteQueueFull> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the containing file descriptor's message list,
      // so the position has to match the order the types are declared there.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWriteQueueFull() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWriteQueueFull(EventStorageWriteQueueFull other) : this() {
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      beginTime_ = other.beginTime_;
      isBlocked_ = other.isBlocked_;
      // The nested Gid is cloned, so changing the copy's DeviceGid does not touch the source.
      // Strings can be shared because they are immutable.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Unknown fields are copied too, so a clone writes back the same bytes it was parsed from.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWriteQueueFull Clone() {
      return new EventStorageWriteQueueFull(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 8;
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // Reading an unset field gives the default value, never null. Use HasDeviceId to tell
      // "unset" from "set to the default".
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // A null value is rejected with an exception here. ClearDeviceId is the only way to return
        // the field to unset.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "begin_time" field.</summary>
    public const int BeginTimeFieldNumber = 9;
    private readonly static long BeginTimeDefaultValue = 0L;

    private long beginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long BeginTime {
      // When bit 1 is clear, the getter ignores beginTime_ entirely, so a value left over from
      // before ClearBeginTime is never visible.
      get { if ((_hasBits0 & 1) != 0) { return beginTime_; } else { return BeginTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        beginTime_ = value;
      }
    }
    /// <summary>Gets whether the "begin_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBeginTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "begin_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBeginTime() {
      // Only the presence bit is dropped. The old value stays in beginTime_, but the getter and
      // serialization both ignore it from then on.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "is_blocked" field.</summary>
    public const int IsBlockedFieldNumber = 10;
    private readonly static bool IsBlockedDefaultValue = false;

    private bool isBlocked_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsBlocked {
      // Works like BeginTime but uses bit 2, so the two flags can be set and cleared independently
      // in the shared _hasBits0.
      get { if ((_hasBits0 & 2) != 0) { return isBlocked_; } else { return IsBlockedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        isBlocked_ = value;
      }
    }
    /// <summary>Gets whether the "is_blocked" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsBlocked {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "is_blocked" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsBlocked() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 11;
    /// <summary>
    /// Presence of this field is simply "not null". Unlike DeviceId, the setter accepts null, and
    /// assigning null is how the field is cleared.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventStorageWriteQueueFull);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventStorageWriteQueueFull other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparisons go through the getters, so an unset scalar compares as its default value. Gid
      // equality is delegated to its own Equals, and unknown fields must match as well.
      if (DeviceId != other.DeviceId) return false;
      if (BeginTime != other.BeginTime) return false;
      if (IsBlocked != other.IsBlocked) return false;
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the hash of each field that is present, followed by the unknown
      // fields.
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasBeginTime) hash ^= BeginTime.GetHashCode();
      if (HasIsBlocked) hash ^= IsBlocked.GetHashCode();
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text meant for diagnostics, not as the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDeviceId) {
        // Tag 66 is field 8 shifted left by three, with wire type 2 (length-delimited): 8*8+2. The
        // string is then written as its length followed by UTF-8 bytes.
        output.WriteRawTag(66);
        output.WriteString(DeviceId);
      }
      if (HasBeginTime) {
        // Tag 73 is field 9 with wire type 1 (9*8+1), so the time is always written as exactly 8
        // bytes in signed fixed form, whatever its magnitude.
        output.WriteRawTag(73);
        output.WriteSFixed64(BeginTime);
      }
      if (HasIsBlocked) {
        // Tag 80 is field 10 with wire type 0 (varint), which is how bool is encoded.
        output.WriteRawTag(80);
        output.WriteBool(IsBlocked);
      }
      if (deviceGid_ != null) {
        // Tag 90 is field 11 with wire type 2 (11*8+2). The nested Gid is written with a length
        // prefix ahead of its own bytes.
        output.WriteRawTag(90);
        output.WriteMessage(DeviceGid);
      }
      if (_unknownFields != null) {
        // Unrecognised fields from parsing are appended after the known fields, so they survive a
        // read-then-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeviceId) {
        // Every tag here is below 128, so it takes one byte. For example, DeviceId "abc" costs 1
        // tag byte, 1 length byte and 3 data bytes, which is 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasBeginTime) {
        // One tag byte plus the fixed 8 bytes of the sfixed64 value, so 9 whenever BeginTime is
        // set. Together with the 5 bytes in the example above, the total is 14.
        size += 1 + 8;
      }
      if (HasIsBlocked) {
        // One tag byte plus one varint byte for the bool.
        size += 1 + 1;
      }
      if (deviceGid_ != null) {
        // ComputeMessageSize counts the Gid's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventStorageWriteQueueFull other) {
      // Merging from null is a no-op and raises no error.
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        // Only fields present in other overwrite this message. Fields other leaves unset keep
        // their current values here.
        DeviceId = other.DeviceId;
      }
      if (other.HasBeginTime) {
        BeginTime = other.BeginTime;
      }
      if (other.HasIsBlocked) {
        IsBlocked = other.IsBlocked;
      }
      if (other.deviceGid_ != null) {
        // A nested Gid is merged field by field rather than replaced. An empty Gid is created
        // first if this message has none, so that the merge has a target.
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Unknown fields from both messages are combined instead of being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input for this message is used up, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag not handled below, including a known field number with an unexpected wire
            // type, is stored in _unknownFields rather than thrown away.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 66: {
            // If a scalar field appears more than once in the input, the last value read wins
            // because each read simply calls the setter again.
            DeviceId = input.ReadString();
            break;
          }
          case 73: {
            BeginTime = input.ReadSFixed64();
            break;
          }
          case 80: {
            IsBlocked = input.ReadBool();
            break;
          }
          case 90: {
            // Repeated occurrences of the Gid field are merged into one instance instead of the
            // later one replacing the earlier one.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same layout as EventStorageWriteQueueFull but without IsBlocked. As a result, DeviceGid moves
  /// to field 10, so its tag here is 82 instead of 90.
  /// </summary>
  public sealed class EventStorageWritesBlocked : pb::IMessage<EventStorageWritesBlocked>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<EventStorageWritesBlocked> _parser = new pb::MessageParser<EventStorageWritesBlocked>(() => new EventStorageWritesBlocked());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1, which marks BeginTime as set, is used in this type.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventStorageWritesBlocked> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the next position after EventStorageWriteQueueFull in the same file descriptor's
      // message list.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWritesBlocked() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWritesBlocked(EventStorageWritesBlocked other) : this() {
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      beginTime_ = other.beginTime_;
      // Just like the other type's copy constructor, this deep-clones the nested Gid, while the
      // has-bits and string are copied as they are.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventStorageWritesBlocked Clone() {
      return new EventStorageWritesBlocked(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 8;
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "begin_time" field.</summary>
    public const int BeginTimeFieldNumber = 9;
    private readonly static long BeginTimeDefaultValue = 0L;

    private long beginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long BeginTime {
      get { if ((_hasBits0 & 1) != 0) { return beginTime_; } else { return BeginTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        beginTime_ = value;
      }
    }
    /// <summary>Gets whether the "begin_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBeginTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "begin_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBeginTime() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 10;
    /// <summary>
    /// Field 10 holds a Gid message in this type, whereas in EventStorageWriteQueueFull field 10 is
    /// the bool. The two types therefore cannot read each other's bytes with the same meaning.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventStorageWritesBlocked);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventStorageWritesBlocked other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unset scalars compare as their defaults here as well, because the getters are used for the
      // comparison.
      if (DeviceId != other.DeviceId) return false;
      if (BeginTime != other.BeginTime) return false;
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only fields that are present contribute to the hash, which starts from 1.
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasBeginTime) hash ^= BeginTime.GetHashCode();
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDeviceId) {
        output.WriteRawTag(66);
        output.WriteString(DeviceId);
      }
      if (HasBeginTime) {
        output.WriteRawTag(73);
        output.WriteSFixed64(BeginTime);
      }
      if (deviceGid_ != null) {
        // Tag 82 is field 10 with wire type 2 (10*8+2), since a length-delimited Gid now sits at
        // that field number.
        output.WriteRawTag(82);
        output.WriteMessage(DeviceGid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasBeginTime) {
        // Same fixed cost as in the other type: one tag byte plus 8 value bytes.
        size += 1 + 8;
      }
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventStorageWritesBlocked other) {
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasBeginTime) {
        BeginTime = other.BeginTime;
      }
      // The nested Gid is merged into the existing one, and an empty Gid is created first if there
      // is none yet.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag reports the end of this message's input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 66: {
            DeviceId = input.ReadString();
            break;
          }
          case 73: {
            BeginTime = input.ReadSFixed64();
            break;
          }
          // The Gid is matched on tag 82 here. A tag of 80 or 90 in this type's input falls
          // through to the default case and is kept as an unknown field.
          case 82: {
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
