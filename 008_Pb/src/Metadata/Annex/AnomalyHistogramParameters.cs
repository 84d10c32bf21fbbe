/*
 * Carries six optional numeric settings, two unsigned 64-bit integers and four floats, and
 * converts them to and from the protocol buffer wire format. Each field has a backing value and
 * one bit in _hasBits0. The setters turn that bit on and the Clear methods turn it off. The
 * getters, hashing, writing, sizing and merging all decide presence from the bit. Writing runs
 * from WriteTo through WriteRawMessage into InternalWriteTo. Parsing runs from
 * MergeFrom(CodedInputStream) or Parser through ReadRawMessage into InternalMergeFrom, which
 * assigns through the setters so every parsed field is marked as set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Metadata.Annex {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class AnomalyHistogramParameters : pb::IMessage<AnomalyHistogramParameters>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives a fresh instance with no bits set, so any field absent from the input reads
  /// back as 0 and its Has property reports false.
  /// </summary>
  private static readonly pb::MessageParser<AnomalyHistogramParameters> _parser = new pb::MessageParser<AnomalyHistogramParameters>(() => new AnomalyHistogramParameters());
  /// <summary>
  /// Null until an unrecognised tag is read or merged in; unknown fields are written after all
  /// known ones.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask with one bit per field. Bit 1 is LearningPeriodMs, 2 SpeedProbabilityThreshold,
  /// 4 DirectionProbabilityThreshold, 8 PresenceProbabilityThreshold, 16
  /// AbsenceProbabilityThreshold and 32 CoalescingProximity. Setting a field to 0 still sets its
  /// bit, so that field is written and counted as present, unlike a field never set.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<AnomalyHistogramParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 58 selects this message's entry from the annex metadata file's list of message types,
    // so it must match that list's order.
    get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[58]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyHistogramParameters() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyHistogramParameters(AnomalyHistogramParameters other) : this() {
    // The mask is copied along with every backing value, so the copy reports the same fields as
    // set; a cleared field's old backing value is copied too but stays hidden behind its cleared
    // bit.
    _hasBits0 = other._hasBits0;
    learningPeriodMs_ = other.learningPeriodMs_;
    speedProbabilityThreshold_ = other.speedProbabilityThreshold_;
    directionProbabilityThreshold_ = other.directionProbabilityThreshold_;
    presenceProbabilityThreshold_ = other.presenceProbabilityThreshold_;
    absenceProbabilityThreshold_ = other.absenceProbabilityThreshold_;
    coalescingProximity_ = other.coalescingProximity_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyHistogramParameters Clone() {
    return new AnomalyHistogramParameters(this);
  }

  /// <summary>Field number for the "learning_period_ms" field.</summary>
  public const int LearningPeriodMsFieldNumber = 1;
  /// <summary>
  /// The getter returns this while bit 1 is off, including after ClearLearningPeriodMs.
  /// </summary>
  private static readonly ulong LearningPeriodMsDefaultValue = 0UL;

  private ulong learningPeriodMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong LearningPeriodMs {
    // Reads through the mask: with bit 1 off this gives 0 even if learningPeriodMs_ still holds an
    // older value.
    get { if ((_hasBits0 & 1) != 0) { return learningPeriodMs_; } else { return LearningPeriodMsDefaultValue; } }
    set {
      // Marks the field present before storing it, so even a value of 0 will be written by
      // InternalWriteTo.
      _hasBits0 |= 1;
      learningPeriodMs_ = value;
    }
  }
  /// <summary>Gets whether the "learning_period_ms" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasLearningPeriodMs {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "learning_period_ms" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearLearningPeriodMs() {
    // Only drops bit 1; learningPeriodMs_ keeps its old value, which stays unseen because the
    // getter, writer and sizer all test the bit first.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "speed_probability_threshold" field.</summary>
  public const int SpeedProbabilityThresholdFieldNumber = 2;
  /// <summary>
  /// As with the other float thresholds, the default 0 is what the getter returns while the field's
  /// bit is off.
  /// </summary>
  private static readonly float SpeedProbabilityThresholdDefaultValue = 0F;

  private float speedProbabilityThreshold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float SpeedProbabilityThreshold {
    get { if ((_hasBits0 & 2) != 0) { return speedProbabilityThreshold_; } else { return SpeedProbabilityThresholdDefaultValue; } }
    set {
      // Setting bit 2 makes InternalWriteTo emit tag 21 and makes CalculateSize count 5 bytes for
      // this field.
      _hasBits0 |= 2;
      speedProbabilityThreshold_ = value;
    }
  }
  /// <summary>Gets whether the "speed_probability_threshold" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasSpeedProbabilityThreshold {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "speed_probability_threshold" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearSpeedProbabilityThreshold() {
    // Clearing bit 2 drops the field from output and hash, and Equals then sees the default 0.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "direction_probability_threshold" field.</summary>
  public const int DirectionProbabilityThresholdFieldNumber = 3;
  private static readonly float DirectionProbabilityThresholdDefaultValue = 0F;

  private float directionProbabilityThreshold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float DirectionProbabilityThreshold {
    get { if ((_hasBits0 & 4) != 0) { return directionProbabilityThreshold_; } else { return DirectionProbabilityThresholdDefaultValue; } }
    set {
      // Bit 4 marks the direction threshold as present; each float field follows this same get,
      // set, has and clear pattern with its own bit.
      _hasBits0 |= 4;
      directionProbabilityThreshold_ = value;
    }
  }
  /// <summary>Gets whether the "direction_probability_threshold" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasDirectionProbabilityThreshold {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "direction_probability_threshold" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearDirectionProbabilityThreshold() {
    // Leaves directionProbabilityThreshold_ untouched; only the getter's view changes back to 0.
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "presence_probability_threshold" field.</summary>
  public const int PresenceProbabilityThresholdFieldNumber = 4;
  private static readonly float PresenceProbabilityThresholdDefaultValue = 0F;

  private float presenceProbabilityThreshold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float PresenceProbabilityThreshold {
    get { if ((_hasBits0 & 8) != 0) { return presenceProbabilityThreshold_; } else { return PresenceProbabilityThresholdDefaultValue; } }
    set {
      // Bit 8 belongs to the presence threshold; the bits must stay distinct, or setting one field
      // would make another appear set.
      _hasBits0 |= 8;
      presenceProbabilityThreshold_ = value;
    }
  }
  /// <summary>Gets whether the "presence_probability_threshold" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasPresenceProbabilityThreshold {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "presence_probability_threshold" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearPresenceProbabilityThreshold() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "absence_probability_threshold" field.</summary>
  public const int AbsenceProbabilityThresholdFieldNumber = 5;
  private static readonly float AbsenceProbabilityThresholdDefaultValue = 0F;

  private float absenceProbabilityThreshold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float AbsenceProbabilityThreshold {
    get { if ((_hasBits0 & 16) != 0) { return absenceProbabilityThreshold_; } else { return AbsenceProbabilityThresholdDefaultValue; } }
    set {
      // Bit 16 records that the absence threshold was set, so it is written under tag 45.
      _hasBits0 |= 16;
      absenceProbabilityThreshold_ = value;
    }
  }
  /// <summary>Gets whether the "absence_probability_threshold" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasAbsenceProbabilityThreshold {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "absence_probability_threshold" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearAbsenceProbabilityThreshold() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "coalescing_proximity" field.</summary>
  public const int CoalescingProximityFieldNumber = 6;
  private static readonly ulong CoalescingProximityDefaultValue = 0UL;

  private ulong coalescingProximity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong CoalescingProximity {
    get { if ((_hasBits0 & 32) != 0) { return coalescingProximity_; } else { return CoalescingProximityDefaultValue; } }
    set {
      // Bit 32 marks the coalescing proximity as present, which makes InternalWriteTo write tag 48
      // followed by the value as a varint.
      _hasBits0 |= 32;
      coalescingProximity_ = value;
    }
  }
  /// <summary>Gets whether the "coalescing_proximity" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasCoalescingProximity {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "coalescing_proximity" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearCoalescingProximity() {
    // Like the other Clear methods, this turns off only the bit and leaves coalescingProximity_ as
    // it was.
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as cast turns an object of any other type into null, which the typed Equals reports as
    // unequal.
    return Equals(other as AnomalyHistogramParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(AnomalyHistogramParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares values through the getters, not the mask, so a field set to 0 equals the same field
    // left unset.
    if (LearningPeriodMs != other.LearningPeriodMs) return false;
    // Floats are compared by bit pattern, so a NaN equals a NaN with the same bits, while 0 and -0
    // count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedProbabilityThreshold, other.SpeedProbabilityThreshold)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DirectionProbabilityThreshold, other.DirectionProbabilityThreshold)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PresenceProbabilityThreshold, other.PresenceProbabilityThreshold)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AbsenceProbabilityThreshold, other.AbsenceProbabilityThreshold)) return false;
    if (CoalescingProximity != other.CoalescingProximity) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields whose bit is set, so fields never set leave the hash
    // unchanged.
    int hash = 1;
    if (HasLearningPeriodMs) hash ^= LearningPeriodMs.GetHashCode();
    if (HasSpeedProbabilityThreshold) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedProbabilityThreshold);
    if (HasDirectionProbabilityThreshold) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DirectionProbabilityThreshold);
    if (HasPresenceProbabilityThreshold) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PresenceProbabilityThreshold);
    if (HasAbsenceProbabilityThreshold) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AbsenceProbabilityThreshold);
    if (HasCoalescingProximity) hash ^= CoalescingProximity.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order, each only when its bit is set; tag 8 is field 1 with
    // wire type 0 (1 << 3 | 0), a varint.
    if (HasLearningPeriodMs) {
      output.WriteRawTag(8);
      output.WriteUInt64(LearningPeriodMs);
    }
    if (HasSpeedProbabilityThreshold) {
      // Tag 21 is field 2 with wire type 5 (2 << 3 | 5), followed by the float as four
      // little-endian bytes; tags 29, 37 and 45 do the same for fields 3, 4 and 5.
      output.WriteRawTag(21);
      output.WriteFloat(SpeedProbabilityThreshold);
    }
    if (HasDirectionProbabilityThreshold) {
      output.WriteRawTag(29);
      output.WriteFloat(DirectionProbabilityThreshold);
    }
    if (HasPresenceProbabilityThreshold) {
      output.WriteRawTag(37);
      output.WriteFloat(PresenceProbabilityThreshold);
    }
    if (HasAbsenceProbabilityThreshold) {
      output.WriteRawTag(45);
      output.WriteFloat(AbsenceProbabilityThreshold);
    }
    if (HasCoalescingProximity) {
      // Tag 48 is field 6 with wire type 0 (6 << 3 | 0), so the value follows as a varint.
      output.WriteRawTag(48);
      output.WriteUInt64(CoalescingProximity);
    }
    // Unknown fields kept from parsing or merging are appended last, unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasLearningPeriodMs) {
      // One tag byte plus the varint length. For example, 300 needs 9 bits and therefore two
      // varint bytes, giving 3, while 0 gives 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LearningPeriodMs);
    }
    if (HasSpeedProbabilityThreshold) {
      // One tag byte plus a fixed four-byte float, whatever the value.
      size += 1 + 4;
    }
    if (HasDirectionProbabilityThreshold) {
      size += 1 + 4;
    }
    if (HasPresenceProbabilityThreshold) {
      size += 1 + 4;
    }
    if (HasAbsenceProbabilityThreshold) {
      size += 1 + 4;
    }
    if (HasCoalescingProximity) {
      // Sized like LearningPeriodMs: a value up to 127 takes 1 + 1 = 2 bytes, and the largest
      // ulong takes 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CoalescingProximity);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(AnomalyHistogramParameters other) {
    // A null source is ignored and leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields set in other overwrite ours, and they go through the setters so our bits get set
    // too; a field unset in other keeps this message's value.
    if (other.HasLearningPeriodMs) {
      LearningPeriodMs = other.LearningPeriodMs;
    }
    if (other.HasSpeedProbabilityThreshold) {
      SpeedProbabilityThreshold = other.SpeedProbabilityThreshold;
    }
    if (other.HasDirectionProbabilityThreshold) {
      DirectionProbabilityThreshold = other.DirectionProbabilityThreshold;
    }
    if (other.HasPresenceProbabilityThreshold) {
      PresenceProbabilityThreshold = other.PresenceProbabilityThreshold;
    }
    if (other.HasAbsenceProbabilityThreshold) {
      AbsenceProbabilityThreshold = other.AbsenceProbabilityThreshold;
    }
    if (other.HasCoalescingProximity) {
      CoalescingProximity = other.CoalescingProximity;
    }
    // The unknown fields of both messages are combined into this one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag yields 0 at the end of this message's input, which stops the loop; a field seen
    // twice is read twice, and the later value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case, including a known field number sent with another wire type, is
          // kept as an unknown field; for example, field 2 arriving as a varint has tag 16, not
          // 21.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Assigning through the setter sets bit 1, so a parsed 0 still counts as present and is
          // written back out.
          LearningPeriodMs = input.ReadUInt64();
          break;
        }
        case 21: {
          // Tag 21 reads four bytes as a float, and the setter sets bit 2.
          SpeedProbabilityThreshold = input.ReadFloat();
          break;
        }
        case 29: {
          DirectionProbabilityThreshold = input.ReadFloat();
          break;
        }
        case 37: {
          PresenceProbabilityThreshold = input.ReadFloat();
          break;
        }
        case 45: {
          AbsenceProbabilityThreshold = input.ReadFloat();
          break;
        }
        case 48: {
          // Tag 48 reads a varint into CoalescingProximity and sets bit 32 through the setter.
          CoalescingProximity = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
