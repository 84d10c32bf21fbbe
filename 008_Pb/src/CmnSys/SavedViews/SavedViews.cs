/*
 * Defines two protocol buffer message classes: TransportSettings, with seven optional scalar
 * fields (two enums, four 64-bit integers and a float), and PanelRoi, with three optional floats.
 * Each class tracks which fields are present in a private bit mask. A getter returns the stored
 * value only while its bit is set and a fixed default otherwise, and every setter sets the bit.
 * Reading goes through the static Parser or MergeFrom(CodedInputStream) into InternalMergeFrom,
 * and writing goes through WriteTo into InternalWriteTo. CalculateSize must report exactly the
 * bytes InternalWriteTo emits. Tags the parse switch does not recognise are kept in an unknown
 * field set and written out again after the known fields, so a parse followed by a re-serialise
 * keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SavedViews {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class TransportSettings : pb::IMessage<TransportSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory lambda creates a new TransportSettings for each parse, so
  /// separately parsed messages never share an instance.
  /// </summary>
  private static readonly pb::MessageParser<TransportSettings> _parser = new pb::MessageParser<TransportSettings>(() => new TransportSettings());
  /// <summary>
  /// Collects fields read under tags the parse switch has no case for. It stays null until such a
  /// field arrives, which is why the hash, size and write paths test it for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the seven fields: 1 is play_state, 2 stream_group_time, 4 set_time_type, 8
  /// timeline_min_extent, 16 timeline_max_extent, 32 play_speed and 64 time_state_applied. While a
  /// bit is clear, that field's getter ignores its backing field.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Parse entry point, for example Parser.ParseFrom(bytes), which builds a fresh message through
  /// the factory above and fills it through InternalMergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TransportSettings> Parser { get { return _parser; } }

  /// <summary>
  /// Finds this message's descriptor by position 3 in the file descriptor's message list. The
  /// result therefore depends on the order of message types held by CmnSysSavedViewsReflection.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pb.CmnSys.SavedViews.CmnSysSavedViewsReflection.Descriptor.MessageTypes[3]; }
  }

  /// <summary>
  /// Lets code that holds only an IMessage, such as JsonFormatter in ToString, reach the same
  /// static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Starts with the mask at zero, so every field is absent and every getter returns its default
  /// until a setter or a parse runs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TransportSettings() {
    OnConstruction();
  }

  /// <summary>
  /// Optional partial hook. If no other part of the class implements it, C# drops both this
  /// declaration and the call in the constructor.
  /// </summary>
  partial void OnConstruction();

  /// <summary>
  /// Copies the presence mask together with every backing field, so the copy reports the same Has
  /// values. Values hidden behind cleared bits are copied as well but stay invisible through the
  /// getters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TransportSettings(TransportSettings other) : this() {
    _hasBits0 = other._hasBits0;
    playState_ = other.playState_;
    streamGroupTime_ = other.streamGroupTime_;
    setTimeType_ = other.setTimeType_;
    timelineMinExtent_ = other.timelineMinExtent_;
    timelineMaxExtent_ = other.timelineMaxExtent_;
    playSpeed_ = other.playSpeed_;
    timeStateApplied_ = other.timeStateApplied_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Builds the copy through the copy constructor. Every declared field is a value type (enum, long
  /// or float), so later changes to the clone's fields never reach this message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TransportSettings Clone() {
    return new TransportSettings(this);
  }

  /// <summary>Field number for the "play_state" field.</summary>
  public const int PlayStateFieldNumber = 1;
  /// <summary>
  /// Value returned while bit 1 is clear: an unset play_state reads as PlayState.Play, whatever
  /// playState_ holds.
  /// </summary>
  private readonly static global::Pb.CmnSys.SavedViews.PlayState PlayStateDefaultValue = global::Pb.CmnSys.SavedViews.PlayState.Play;

  private global::Pb.CmnSys.SavedViews.PlayState playState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.SavedViews.PlayState PlayState {
    // Example: on a new message HasPlayState is false and PlayState returns Play. After PlayState
    // is assigned x, bit 1 is set and x is returned until ClearPlayState runs.
    get { if ((_hasBits0 & 1) != 0) { return playState_; } else { return PlayStateDefaultValue; } }
    set {
      // Marks the field present even when the value equals the default, so assigning Play still
      // causes play_state to be written to the wire.
      _hasBits0 |= 1;
      playState_ = value;
    }
  }
  /// <summary>Gets whether the "play_state" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPlayState {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "play_state" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPlayState() {
    // Clears only the presence bit. The old value stays in playState_, hidden by the getter, until
    // the next assignment overwrites it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "stream_group_time" field.</summary>
  public const int StreamGroupTimeFieldNumber = 2;
  /// <summary>
  /// An unset stream_group_time reads as 0, just like an explicit 0, so only HasStreamGroupTime
  /// tells the two cases apart.
  /// </summary>
  private readonly static long StreamGroupTimeDefaultValue = 0L;

  private long streamGroupTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long StreamGroupTime {
    get { if ((_hasBits0 & 2) != 0) { return streamGroupTime_; } else { return StreamGroupTimeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      streamGroupTime_ = value;
    }
  }
  /// <summary>Gets whether the "stream_group_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasStreamGroupTime {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "stream_group_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearStreamGroupTime() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "set_time_type" field.</summary>
  public const int SetTimeTypeFieldNumber = 3;
  /// <summary>
  /// An unset set_time_type reads as SetTimeType.Exact. This enum comes from the Pb.CmnSys
  /// namespace, not from SavedViews.
  /// </summary>
  private readonly static global::Pb.CmnSys.SetTimeType SetTimeTypeDefaultValue = global::Pb.CmnSys.SetTimeType.Exact;

  private global::Pb.CmnSys.SetTimeType setTimeType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.SetTimeType SetTimeType {
    get { if ((_hasBits0 & 4) != 0) { return setTimeType_; } else { return SetTimeTypeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      setTimeType_ = value;
    }
  }
  /// <summary>Gets whether the "set_time_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSetTimeType {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "set_time_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSetTimeType() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "timeline_min_extent" field.</summary>
  public const int TimelineMinExtentFieldNumber = 4;
  /// <summary>
  /// An unset timeline_min_extent reads as 0, and timeline_max_extent below does the same. Neither
  /// setter checks the two ends against each other.
  /// </summary>
  private readonly static long TimelineMinExtentDefaultValue = 0L;

  private long timelineMinExtent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TimelineMinExtent {
    get { if ((_hasBits0 & 8) != 0) { return timelineMinExtent_; } else { return TimelineMinExtentDefaultValue; } }
    set {
      _hasBits0 |= 8;
      timelineMinExtent_ = value;
    }
  }
  /// <summary>Gets whether the "timeline_min_extent" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimelineMinExtent {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "timeline_min_extent" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimelineMinExtent() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "timeline_max_extent" field.</summary>
  public const int TimelineMaxExtentFieldNumber = 5;
  private readonly static long TimelineMaxExtentDefaultValue = 0L;

  private long timelineMaxExtent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TimelineMaxExtent {
    get { if ((_hasBits0 & 16) != 0) { return timelineMaxExtent_; } else { return TimelineMaxExtentDefaultValue; } }
    set {
      _hasBits0 |= 16;
      timelineMaxExtent_ = value;
    }
  }
  /// <summary>Gets whether the "timeline_max_extent" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimelineMaxExtent {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "timeline_max_extent" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimelineMaxExtent() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "play_speed" field.</summary>
  public const int PlaySpeedFieldNumber = 6;
  /// <summary>
  /// An unset play_speed reads as 0F. A play_speed explicitly set to 0F differs from it only in
  /// HasPlaySpeed and in being serialised.
  /// </summary>
  private readonly static float PlaySpeedDefaultValue = 0F;

  private float playSpeed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float PlaySpeed {
    get { if ((_hasBits0 & 32) != 0) { return playSpeed_; } else { return PlaySpeedDefaultValue; } }
    set {
      _hasBits0 |= 32;
      playSpeed_ = value;
    }
  }
  /// <summary>Gets whether the "play_speed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPlaySpeed {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "play_speed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPlaySpeed() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "time_state_applied" field.</summary>
  public const int TimeStateAppliedFieldNumber = 7;
  /// <summary>
  /// An unset time_state_applied reads as 0L, and like the other 64-bit fields it is always sent as
  /// eight fixed bytes when present.
  /// </summary>
  private readonly static long TimeStateAppliedDefaultValue = 0L;

  private long timeStateApplied_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TimeStateApplied {
    get { if ((_hasBits0 & 64) != 0) { return timeStateApplied_; } else { return TimeStateAppliedDefaultValue; } }
    set {
      _hasBits0 |= 64;
      timeStateApplied_ = value;
    }
  }
  /// <summary>Gets whether the "time_state_applied" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimeStateApplied {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "time_state_applied" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimeStateApplied() {
    _hasBits0 &= ~64;
  }

  /// <summary>
  /// The as cast yields null for any other type, and the typed overload turns null into false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TransportSettings);
  }

  /// <summary>
  /// Compares field values through the getters, not the presence bits, so a field left unset and
  /// the same field set to its default compare equal. The unknown field sets must also be equal for
  /// the result to be true.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TransportSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlayState != other.PlayState) return false;
    if (StreamGroupTime != other.StreamGroupTime) return false;
    if (SetTimeType != other.SetTimeType) return false;
    if (TimelineMinExtent != other.TimelineMinExtent) return false;
    if (TimelineMaxExtent != other.TimelineMaxExtent) return false;
    // play_speed is compared by bit pattern through the library comparer, so a NaN equals a NaN
    // with identical bits, while 0F and -0F compare unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PlaySpeed, other.PlaySpeed)) return false;
    if (TimeStateApplied != other.TimeStateApplied) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Starts from 1 and XORs in the hash of each field whose presence bit is set, then the unknown
  /// fields. Because XOR is order-independent, the sequence of these checks does not affect the
  /// result.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasPlayState) hash ^= PlayState.GetHashCode();
    if (HasStreamGroupTime) hash ^= StreamGroupTime.GetHashCode();
    if (HasSetTimeType) hash ^= SetTimeType.GetHashCode();
    if (HasTimelineMinExtent) hash ^= TimelineMinExtent.GetHashCode();
    if (HasTimelineMaxExtent) hash ^= TimelineMaxExtent.GetHashCode();
    // Hashes play_speed through the same bitwise comparer that Equals uses for it.
    if (HasPlaySpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PlaySpeed);
    if (HasTimeStateApplied) hash ^= TimeStateApplied.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Produces JSON text for logs and debugging through JsonFormatter, not the binary wire form.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Hands the stream to WriteRawMessage, which calls InternalWriteTo below with a WriteContext
  /// over the stream.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Writes only fields whose presence bit is set, in ascending field number, then the unknown
  /// fields. Each raw tag is (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a
  /// varint (1 &lt;&lt; 3 | 0), 17 is field 2 as fixed 64-bit (2 &lt;&lt; 3 | 1), and 24 is field 3
  /// as a varint (3 &lt;&lt; 3 | 0).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasPlayState) {
      output.WriteRawTag(8);
      // The enum goes out as its integer value in varint form. The cast passes through any number,
      // including ones PlayState gives no name to.
      output.WriteEnum((int) PlayState);
    }
    if (HasStreamGroupTime) {
      output.WriteRawTag(17);
      // SFixed64 always takes eight bytes, whatever the magnitude or sign, which matches the 1 + 8
      // counted in CalculateSize.
      output.WriteSFixed64(StreamGroupTime);
    }
    if (HasSetTimeType) {
      output.WriteRawTag(24);
      output.WriteEnum((int) SetTimeType);
    }
    if (HasTimelineMinExtent) {
      // Tag 33 is 4 << 3 | 1 and tag 41 below is 5 << 3 | 1, both using the fixed 64-bit wire
      // type.
      output.WriteRawTag(33);
      output.WriteSFixed64(TimelineMinExtent);
    }
    if (HasTimelineMaxExtent) {
      output.WriteRawTag(41);
      output.WriteSFixed64(TimelineMaxExtent);
    }
    if (HasPlaySpeed) {
      // Tag 53 is 6 << 3 | 5: field 6 with the 32-bit fixed wire type, so the float takes four
      // bytes.
      output.WriteRawTag(53);
      output.WriteFloat(PlaySpeed);
    }
    if (HasTimeStateApplied) {
      // Tag 57 is 7 << 3 | 1, another fixed 64-bit field.
      output.WriteRawTag(57);
      output.WriteSFixed64(TimeStateApplied);
    }
    // Unknown fields always come after every known field, whatever order they arrived in.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must match InternalWriteTo byte for byte. Every field number here is below 16, so each tag
  /// fits in one byte. Example: with only stream_group_time and play_speed set and no unknown
  /// fields, the size is (1 + 8) + (1 + 4) = 14.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasPlayState) {
      // An enum costs its varint length: values 0 to 127 take one byte, larger ones take more, and
      // a negative value takes ten.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayState);
    }
    if (HasStreamGroupTime) {
      size += 1 + 8;
    }
    if (HasSetTimeType) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SetTimeType);
    }
    if (HasTimelineMinExtent) {
      size += 1 + 8;
    }
    if (HasTimelineMaxExtent) {
      size += 1 + 8;
    }
    if (HasPlaySpeed) {
      size += 1 + 4;
    }
    if (HasTimeStateApplied) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Copies only the fields that are set in other, through the setters, so they become present here
  /// too. Fields unset in other keep this message's values, and a null other changes nothing.
  /// Example: if this message has PlaySpeed 2 and other sets only StreamGroupTime 5, the result has
  /// both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TransportSettings other) {
    if (other == null) {
      return;
    }
    if (other.HasPlayState) {
      PlayState = other.PlayState;
    }
    if (other.HasStreamGroupTime) {
      StreamGroupTime = other.StreamGroupTime;
    }
    if (other.HasSetTimeType) {
      SetTimeType = other.SetTimeType;
    }
    if (other.HasTimelineMinExtent) {
      TimelineMinExtent = other.TimelineMinExtent;
    }
    if (other.HasTimelineMaxExtent) {
      TimelineMaxExtent = other.TimelineMaxExtent;
    }
    if (other.HasPlaySpeed) {
      PlaySpeed = other.PlaySpeed;
    }
    if (other.HasTimeStateApplied) {
      TimeStateApplied = other.TimeStateApplied;
    }
    // Adds other's unknown fields to this message's set, which may still be null before the call.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Passes the stream to ReadRawMessage, which calls InternalMergeFrom. Fields already present are
  /// kept unless the input carries them again.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
  /// length-limited message. Each value goes through its setter, so a parsed field is present even
  /// when its wire value equals the default. If a field appears more than once, the last occurrence
  /// wins.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag without a case, including a known field number sent with a different wire type,
        // is stored in the unknown field set. It is written out again by InternalWriteTo.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The cast does not check the number against the members PlayState names, so an
          // unrecognised value is stored as is.
          PlayState = (global::Pb.CmnSys.SavedViews.PlayState) input.ReadEnum();
          break;
        }
        case 17: {
          StreamGroupTime = input.ReadSFixed64();
          break;
        }
        case 24: {
          SetTimeType = (global::Pb.CmnSys.SetTimeType) input.ReadEnum();
          break;
        }
        case 33: {
          TimelineMinExtent = input.ReadSFixed64();
          break;
        }
        case 41: {
          TimelineMaxExtent = input.ReadSFixed64();
          break;
        }
        case 53: {
          PlaySpeed = input.ReadFloat();
          break;
        }
        case 57: {
          TimeStateApplied = input.ReadSFixed64();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class PanelRoi : pb::IMessage<PanelRoi>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser for PanelRoi, following the same factory pattern as TransportSettings.
  /// </summary>
  private static readonly pb::MessageParser<PanelRoi> _parser = new pb::MessageParser<PanelRoi>(() => new PanelRoi());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the three floats: 1 is nx, 2 is ny and 4 is nz.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PanelRoi> Parser { get { return _parser; } }

  /// <summary>
  /// Descriptor at position 4 in the file descriptor's message list, right after TransportSettings
  /// at 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pb.CmnSys.SavedViews.CmnSysSavedViewsReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// All three presence bits start clear, so a new PanelRoi reads (Nx, Ny, Nz) as (0, 0, 1) from
  /// the defaults.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PanelRoi() {
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// Copies the mask and all three floats, so presence and values match the source exactly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PanelRoi(PanelRoi other) : this() {
    _hasBits0 = other._hasBits0;
    nx_ = other.nx_;
    ny_ = other.ny_;
    nz_ = other.nz_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// All three fields are floats, so the clone can be changed without affecting this message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PanelRoi Clone() {
    return new PanelRoi(this);
  }

  /// <summary>Field number for the "nx" field.</summary>
  public const int NxFieldNumber = 1;
  private readonly static float NxDefaultValue = 0F;

  private float nx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Nx {
    get { if ((_hasBits0 & 1) != 0) { return nx_; } else { return NxDefaultValue; } }
    set {
      _hasBits0 |= 1;
      nx_ = value;
    }
  }
  /// <summary>Gets whether the "nx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNx {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "nx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNx() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "ny" field.</summary>
  public const int NyFieldNumber = 2;
  private readonly static float NyDefaultValue = 0F;

  private float ny_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Ny {
    get { if ((_hasBits0 & 2) != 0) { return ny_; } else { return NyDefaultValue; } }
    set {
      _hasBits0 |= 2;
      ny_ = value;
    }
  }
  /// <summary>Gets whether the "ny" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNy {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "ny" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNy() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "nz" field.</summary>
  public const int NzFieldNumber = 3;
  /// <summary>
  /// nz is the only float in this file whose default is not 0F. An unset Nz reads as 1F, so ClearNz
  /// returns the getter to 1, not 0.
  /// </summary>
  private readonly static float NzDefaultValue = 1F;

  private float nz_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Nz {
    // Example: after Nz = 0.5F the getter returns 0.5. After ClearNz it returns 1 again, while nz_
    // still holds 0.5.
    get { if ((_hasBits0 & 4) != 0) { return nz_; } else { return NzDefaultValue; } }
    set {
      _hasBits0 |= 4;
      nz_ = value;
    }
  }
  /// <summary>Gets whether the "nz" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNz {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "nz" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNz() {
    _hasBits0 &= ~4;
  }

  /// <summary>
  /// Any object that is not a PanelRoi becomes null here, and the typed overload returns false for
  /// null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PanelRoi);
  }

  /// <summary>
  /// All three coordinates compare by bit pattern, so 0F against -0F makes the messages unequal. An
  /// unset Nz and an explicit 1F compare equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PanelRoi other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Nx, other.Nx)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Ny, other.Ny)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Nz, other.Nz)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Only present fields contribute, each hashed through the same bitwise comparer that Equals
  /// uses, starting from 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasNx) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Nx);
    if (HasNy) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Ny);
    if (HasNz) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Nz);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Returns diagnostic JSON through JsonFormatter, the same as TransportSettings.ToString.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// WriteRawMessage drives InternalWriteTo below for the actual bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Tags 13, 21 and 29 are fields 1, 2 and 3 shifted left by three with wire type 5 (fixed
  /// 32-bit): 8 + 5, 16 + 5 and 24 + 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasNx) {
      output.WriteRawTag(13);
      output.WriteFloat(Nx);
    }
    if (HasNy) {
      output.WriteRawTag(21);
      output.WriteFloat(Ny);
    }
    if (HasNz) {
      output.WriteRawTag(29);
      output.WriteFloat(Nz);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Each present float costs one tag byte plus four data bytes. With all three set and no unknown
  /// fields the size is 15, and with none set it is 0, an empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasNx) {
      size += 1 + 4;
    }
    if (HasNy) {
      size += 1 + 4;
    }
    if (HasNz) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Only coordinates present in other overwrite this message's values, and a null other is
  /// ignored. For example, merging an other that sets only Ny = 2 leaves this message's Nx and Nz
  /// as they were.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PanelRoi other) {
    if (other == null) {
      return;
    }
    if (other.HasNx) {
      Nx = other.Nx;
    }
    if (other.HasNy) {
      Ny = other.Ny;
    }
    if (other.HasNz) {
      Nz = other.Nz;
    }
    // Combines other's unknown fields into this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// ReadRawMessage calls InternalMergeFrom, so existing coordinates survive unless the input
  /// repeats them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// Loops until ReadTag returns 0. A coordinate sent with any wire type other than fixed 32-bit
  /// has a different tag, so it falls to the default branch and ends up among the unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          Nx = input.ReadFloat();
          break;
        }
        case 21: {
          Ny = input.ReadFloat();
          break;
        }
        case 29: {
          // Parsing sets the presence bit, so a wire value of 1F for nz still makes HasNz true.
          Nz = input.ReadFloat();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
