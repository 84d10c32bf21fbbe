/*
 * Defines two protocol buffer message types. DeviceTimeline holds a device byte string and five
 * repeated lists of TimeRange messages. UnusualFilter holds a repeated list of unsigned ints and
 * two optional unsigned ints whose presence is tracked in a bit mask. For each type, Parser or
 * MergeFrom(CodedInputStream) feeds a tag-switch loop in InternalMergeFrom, and WriteTo feeds
 * InternalWriteTo. CalculateSize must report exactly the number of bytes InternalWriteTo emits, in
 * the same field order. Any field not recognised is kept in _unknownFields and written back out,
 * so a read-then-write round trip keeps data from newer schemas.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Timeline {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class DeviceTimeline : pb::IMessage<DeviceTimeline>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates a fresh, empty DeviceTimeline for each parse, so parsed
  /// messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<DeviceTimeline> _parser = new pb::MessageParser<DeviceTimeline>(() => new DeviceTimeline());
  /// <summary>
  /// Holds fields read with tags this class does not recognise; stays null until the first such
  /// field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<DeviceTimeline> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 1 in the reflection file's message list; it must match where DeviceTimeline is
    // declared in the schema, or reflection and JSON formatting will describe the wrong type.
    get { return global::Pb.CmnSys.Timeline.CmnSysTimelineReflection.Descriptor.MessageTypes[1]; }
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
  public DeviceTimeline() {
    // Runs on every construction, including the copy constructor, because that constructor chains
    // through this().
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceTimeline(DeviceTimeline other) : this() {
    // ByteString is immutable, so copy and source can share the same device bytes, and a null
    // (unset) value stays unset in the copy.
    device_ = other.device_;
    // Each repeated list is cloned, so adding to or removing from the copy's lists leaves the
    // source's lists unchanged.
    record_ = other.record_.Clone();
    motion_ = other.motion_.Clone();
    alarm_ = other.alarm_.Clone();
    unloaded_ = other.unloaded_.Clone();
    umd_ = other.umd_.Clone();
    // Unknown fields are cloned too, so the copy re-serialises byte-for-byte like the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceTimeline Clone() {
    return new DeviceTimeline(this);
  }

  /// <summary>Field number for the "device" field.</summary>
  public const int DeviceFieldNumber = 1;
  /// <summary>
  /// Returned by the getter while the field is unset, so readers never see null.
  /// </summary>
  private readonly static pb::ByteString DeviceDefaultValue = pb::ByteString.Empty;

  /// <summary>
  /// Null means "not set"; a non-null empty ByteString means "set to empty" and is still
  /// serialised.
  /// </summary>
  private pb::ByteString device_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Device {
    // Reads never return null: an unset field reads as the empty default, so use HasDevice to tell
    // unset from empty.
    get { return device_ ?? DeviceDefaultValue; }
    set {
      // Null is rejected with an exception; ClearDevice is the only way to return to the unset
      // state.
      device_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "device" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDevice {
    // Presence is the non-null check alone, so assigning ByteString.Empty makes this true.
    get { return device_ != null; }
  }
  /// <summary>Clears the value of the "device" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDevice() {
    device_ = null;
  }

  /// <summary>Field number for the "record" field.</summary>
  public const int RecordFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so each element is written as its own
  /// length-delimited entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Timeline.TimeRange> _repeated_record_codec
      = pb::FieldCodec.ForMessage(18, global::Pb.CmnSys.Timeline.TimeRange.Parser);
  /// <summary>
  /// The list is readonly and created up front, so Record is never null and callers change its
  /// contents in place rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> record_ = new pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> Record {
    get { return record_; }
  }

  /// <summary>Field number for the "motion" field.</summary>
  public const int MotionFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3, length-delimited (3 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Timeline.TimeRange> _repeated_motion_codec
      = pb::FieldCodec.ForMessage(26, global::Pb.CmnSys.Timeline.TimeRange.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> motion_ = new pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> Motion {
    get { return motion_; }
  }

  /// <summary>Field number for the "alarm" field.</summary>
  public const int AlarmFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4, length-delimited (4 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Timeline.TimeRange> _repeated_alarm_codec
      = pb::FieldCodec.ForMessage(34, global::Pb.CmnSys.Timeline.TimeRange.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> alarm_ = new pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> Alarm {
    get { return alarm_; }
  }

  /// <summary>Field number for the "unloaded" field.</summary>
  public const int UnloadedFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5, length-delimited (5 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Timeline.TimeRange> _repeated_unloaded_codec
      = pb::FieldCodec.ForMessage(42, global::Pb.CmnSys.Timeline.TimeRange.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> unloaded_ = new pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> Unloaded {
    get { return unloaded_; }
  }

  /// <summary>Field number for the "umd" field.</summary>
  public const int UmdFieldNumber = 6;
  /// <summary>
  /// Tag 50 is field 6, length-delimited (6 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Timeline.TimeRange> _repeated_umd_codec
      = pb::FieldCodec.ForMessage(50, global::Pb.CmnSys.Timeline.TimeRange.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> umd_ = new pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Timeline.TimeRange> Umd {
    get { return umd_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast turns any object that isn't a DeviceTimeline into null, which the typed overload
    // reports as unequal.
    return Equals(other as DeviceTimeline);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(DeviceTimeline other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset device and one set to an empty ByteString count as
    // equal here.
    if (Device != other.Device) return false;
    // RepeatedField equality is element by element and order-sensitive, so the same ranges in a
    // different order are unequal.
    if(!record_.Equals(other.record_)) return false;
    if(!motion_.Equals(other.motion_)) return false;
    if(!alarm_.Equals(other.alarm_)) return false;
    if(!unloaded_.Equals(other.unloaded_)) return false;
    if(!umd_.Equals(other.umd_)) return false;
    // Two messages with identical known fields still differ if their preserved unknown fields
    // differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field's hash; the device hash is included only when the field
    // is set.
    int hash = 1;
    if (HasDevice) hash ^= Device.GetHashCode();
    hash ^= record_.GetHashCode();
    hash ^= motion_.GetHashCode();
    hash ^= alarm_.GetHashCode();
    hash ^= unloaded_.GetHashCode();
    hash ^= umd_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging; the device bytes appear
    // base64-encoded.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to the library, which calls InternalWriteTo below through the IBufferMessage
    // interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Written whenever the field is present, even when empty: an empty device costs two bytes (tag
    // 10, length 0).
    if (HasDevice) {
      output.WriteRawTag(10);
      output.WriteBytes(Device);
    }
    // Fields go out in ascending field-number order; an empty list writes nothing, and each
    // element gets its own tag and length prefix.
    record_.WriteTo(ref output, _repeated_record_codec);
    motion_.WriteTo(ref output, _repeated_motion_codec);
    alarm_.WriteTo(ref output, _repeated_alarm_codec);
    unloaded_.WriteTo(ref output, _repeated_unloaded_codec);
    umd_.WriteTo(ref output, _repeated_umd_codec);
    // Unknown fields are appended after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must mirror InternalWriteTo field for field, because callers size buffers from it before
    // writing.
    int size = 0;
    if (HasDevice) {
      // One byte for tag 10, plus the length prefix and the bytes; for a 16-byte device that is 1
      // + 1 + 16 = 18.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Device);
    }
    // The codec's tag, plus the length prefix and the message size, is counted for every element
    // of the list.
    size += record_.CalculateSize(_repeated_record_codec);
    size += motion_.CalculateSize(_repeated_motion_codec);
    size += alarm_.CalculateSize(_repeated_alarm_codec);
    size += unloaded_.CalculateSize(_repeated_unloaded_codec);
    size += umd_.CalculateSize(_repeated_umd_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(DeviceTimeline other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Overwrites the device only when the source has one, so an unset device in the source keeps
    // this message's value.
    if (other.HasDevice) {
      Device = other.Device;
    }
    // Lists are appended, not replaced: merging a source whose record list is [b] into a target
    // whose list is [a] gives [a, b].
    record_.Add(other.record_);
    motion_.Add(other.motion_);
    alarm_.Add(other.alarm_);
    unloaded_.Add(other.unloaded_);
    umd_.Add(other.umd_);
    // Combines unknown fields from both messages, keeping this message's own set as well.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the library, which drives InternalMergeFrom below with a parse context.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch (tag) {
        default:
          // Any unrecognised tag, including a known field number sent with an unexpected wire
          // type, is stored rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated device tag simply overwrites the earlier value, so the last occurrence in
          // the input wins.
          Device = input.ReadBytes();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 parses one TimeRange and appends it, so ranges arrive in
          // input order.
          record_.AddEntriesFrom(ref input, _repeated_record_codec);
          break;
        }
        case 26: {
          motion_.AddEntriesFrom(ref input, _repeated_motion_codec);
          break;
        }
        case 34: {
          alarm_.AddEntriesFrom(ref input, _repeated_alarm_codec);
          break;
        }
        case 42: {
          unloaded_.AddEntriesFrom(ref input, _repeated_unloaded_codec);
          break;
        }
        case 50: {
          umd_.AddEntriesFrom(ref input, _repeated_umd_codec);
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class UnusualFilter : pb::IMessage<UnusualFilter>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser that builds a new, empty UnusualFilter for each parse.
  /// </summary>
  private static readonly pb::MessageParser<UnusualFilter> _parser = new pb::MessageParser<UnusualFilter>(() => new UnusualFilter());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the optional scalars: bit 1 marks MinDurationMs as set, bit 2 marks
  /// MinRareness.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UnusualFilter> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 2 in the reflection file's message list; it must match this type's place in the
    // schema.
    get { return global::Pb.CmnSys.Timeline.CmnSysTimelineReflection.Descriptor.MessageTypes[2]; }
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
  public UnusualFilter() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnusualFilter(UnusualFilter other) : this() {
    // Copies the presence bits along with the values, so an unset field stays unset in the clone.
    _hasBits0 = other._hasBits0;
    anomalyTypes_ = other.anomalyTypes_.Clone();
    minDurationMs_ = other.minDurationMs_;
    minRareness_ = other.minRareness_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UnusualFilter Clone() {
    return new UnusualFilter(this);
  }

  /// <summary>Field number for the "anomaly_types" field.</summary>
  public const int AnomalyTypesFieldNumber = 1;
  /// <summary>
  /// Tag 8 is field 1 with wire type 0, so writing emits one tag-and-varint pair per element rather
  /// than a single packed block.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_anomalyTypes_codec
      = pb::FieldCodec.ForUInt32(8);
  /// <summary>
  /// Readonly and never null; callers add and remove anomaly type values in place.
  /// </summary>
  private readonly pbc::RepeatedField<uint> anomalyTypes_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> AnomalyTypes {
    get { return anomalyTypes_; }
  }

  /// <summary>Field number for the "min_duration_ms" field.</summary>
  public const int MinDurationMsFieldNumber = 2;
  /// <summary>
  /// Returned while the presence bit is clear.
  /// </summary>
  private readonly static uint MinDurationMsDefaultValue = 0;

  private uint minDurationMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MinDurationMs {
    // Returns the stored value only while bit 1 is set; otherwise 0, whatever is left in
    // minDurationMs_.
    get { if ((_hasBits0 & 1) != 0) { return minDurationMs_; } else { return MinDurationMsDefaultValue; } }
    set {
      // Assigning sets the presence bit even for 0, so an explicit 0 is still serialised.
      _hasBits0 |= 1;
      minDurationMs_ = value;
    }
  }
  /// <summary>Gets whether the "min_duration_ms" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasMinDurationMs {
    // True only after a set or a parse, and false again after ClearMinDurationMs.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "min_duration_ms" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearMinDurationMs() {
    // Clears only the bit; the old value stays in the field but the getter hides it and
    // serialisation skips it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "min_rareness" field.</summary>
  public const int MinRarenessFieldNumber = 3;
  private readonly static uint MinRarenessDefaultValue = 0;

  private uint minRareness_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MinRareness {
    // Same scheme as MinDurationMs, but using presence bit 2.
    get { if ((_hasBits0 & 2) != 0) { return minRareness_; } else { return MinRarenessDefaultValue; } }
    set {
      _hasBits0 |= 2;
      minRareness_ = value;
    }
  }
  /// <summary>Gets whether the "min_rareness" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasMinRareness {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "min_rareness" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearMinRareness() {
    // Clears bit 2 only, leaving bit 1 for MinDurationMs untouched.
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UnusualFilter);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UnusualFilter other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!anomalyTypes_.Equals(other.anomalyTypes_)) return false;
    // Compares through the getters, so an unset value and an explicit 0 count as equal.
    if (MinDurationMs != other.MinDurationMs) return false;
    if (MinRareness != other.MinRareness) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in; each scalar is mixed in only when its presence bit is set.
    hash ^= anomalyTypes_.GetHashCode();
    if (HasMinDurationMs) hash ^= MinDurationMs.GetHashCode();
    if (HasMinRareness) hash ^= MinRareness.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Written unpacked with tag 8 per element; a list of three values costs three tags plus three
    // varints.
    anomalyTypes_.WriteTo(ref output, _repeated_anomalyTypes_codec);
    // Tag 16 is field 2 as a varint (2 << 3 | 0); it is written whenever the bit is set, even for
    // 0.
    if (HasMinDurationMs) {
      output.WriteRawTag(16);
      output.WriteUInt32(MinDurationMs);
    }
    if (HasMinRareness) {
      // Tag 24 is field 3 as a varint (3 << 3 | 0).
      output.WriteRawTag(24);
      output.WriteUInt32(MinRareness);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Each element costs one tag byte plus its varint size.
    size += anomalyTypes_.CalculateSize(_repeated_anomalyTypes_codec);
    if (HasMinDurationMs) {
      // One tag byte plus the varint length: a value of 300 needs two varint bytes, so 3 bytes in
      // total, and a set value of 0 costs 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinDurationMs);
    }
    if (HasMinRareness) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinRareness);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UnusualFilter other) {
    if (other == null) {
      return;
    }
    // Values are appended to the current list, keeping any duplicates.
    anomalyTypes_.Add(other.anomalyTypes_);
    // Only scalars set in the source overwrite this message's values; their presence bits are set
    // as a side effect.
    if (other.HasMinDurationMs) {
      MinDurationMs = other.MinDurationMs;
    }
    if (other.HasMinRareness) {
      MinRareness = other.MinRareness;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch (tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Accepts both encodings of field 1: tag 8 for a single unpacked value and tag 10 for a
        // packed, length-delimited block of values.
        case 8:
        case 10: {
          anomalyTypes_.AddEntriesFrom(ref input, _repeated_anomalyTypes_codec);
          break;
        }
        case 16: {
          // Assigning through the setter sets the presence bit; if the tag appears more than once,
          // the last value read wins.
          MinDurationMs = input.ReadUInt32();
          break;
        }
        case 24: {
          // Parsed the same way as MinDurationMs, setting presence bit 2.
          MinRareness = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
