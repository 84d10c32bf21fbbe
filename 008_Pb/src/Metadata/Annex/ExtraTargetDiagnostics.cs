/*
 * Holds one target's diagnostic record as a protobuf message with twenty-seven numbered fields:
 * twenty-four scalars whose presence is tracked by bits in _hasBits0, and three Box sub-messages
 * whose presence is simply a non-null reference. Scalar setters mark a field present, Clear
 * methods drop the mark, and each scalar getter falls back to a zero or false default while its
 * mark is off. Serialization runs through the IBufferMessage pair: WriteTo and
 * MergeFrom(CodedInputStream) hand off to the Google.Protobuf library, which calls InternalWriteTo
 * and InternalMergeFrom. CalculateSize must agree byte for byte with what InternalWriteTo emits.
 * Equality, hashing, copying, merging, writing and parsing each walk the same field list, so
 * adding or renumbering a field means changing every one of them in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Metadata.Annex {

  /// <summary>
  /// Implements IBufferMessage as well as IMessage&lt;T&gt;; the library's ReadRawMessage and
  /// WriteRawMessage reach InternalMergeFrom and InternalWriteTo through that interface, so both
  /// explicit members below must stay in place.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class ExtraTargetDiagnostics : pb::IMessage<ExtraTargetDiagnostics>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory lambda gives each parse a fresh, empty
    /// instance, so parsed messages never share field state with one another.
    /// </summary>
    private static readonly pb::MessageParser<ExtraTargetDiagnostics> _parser = new pb::MessageParser<ExtraTargetDiagnostics>(() => new ExtraTargetDiagnostics());
    /// <summary>
    /// Collects any field whose tag the switch in InternalMergeFrom does not recognise. It stays
    /// null until the first such field arrives, and it is written back out after all known fields,
    /// so unrecognised data survives a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the twenty-four scalar fields, from bit 0 (value 1) for TargetId up to bit
    /// 23 (value 8388608) for TrackabilityScore. Bits do not follow field numbers:
    /// BestMatchedDetectionIndex, field 12, uses 512 (bit 9) because the Box fields 10 and 11 take
    /// no bit. A backing field's value only counts while its bit is set.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ExtraTargetDiagnostics> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the AnnexMetadataReflection file
      // descriptor's message list. The index has to stay in step with the message order there, or
      // reflection and JSON formatting would describe some other message type.
      get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the same static descriptor, so code holding the message as a plain IMessage sees
      // the same metadata as code using the type directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtraTargetDiagnostics() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtraTargetDiagnostics(ExtraTargetDiagnostics other) : this() {
      // Copying the presence word first keeps every Has* result identical in the copy. Scalar
      // backing fields are then copied raw, including values left behind by a Clear call; that is
      // harmless because the bits gate every read.
      _hasBits0 = other._hasBits0;
      targetId_ = other.targetId_;
      isLargeTargetInsideRegionThisFrame_ = other.isLargeTargetInsideRegionThisFrame_;
      missDetectionTime_ = other.missDetectionTime_;
      sleepTime_ = other.sleepTime_;
      driftTime_ = other.driftTime_;
      numFramesInvisible_ = other.numFramesInvisible_;
      cnnConfirmations_ = other.cnnConfirmations_;
      detectionCount_ = other.detectionCount_;
      isDrifting_ = other.isDrifting_;
      // Box sub-messages are deep-cloned rather than shared, so editing the copy's AveragedBox,
      // SmoothedBox or DetectionBox never alters the source; a null box stays null and therefore
      // stays absent.
      averagedBox_ = other.averagedBox_ != null ? other.averagedBox_.Clone() : null;
      smoothedBox_ = other.smoothedBox_ != null ? other.smoothedBox_.Clone() : null;
      bestMatchedDetectionIndex_ = other.bestMatchedDetectionIndex_;
      shouldBeAutoTrackedThisFrame_ = other.shouldBeAutoTrackedThisFrame_;
      isMatchedToPoorDetectionThisFrame_ = other.isMatchedToPoorDetectionThisFrame_;
      isZombie_ = other.isZombie_;
      numberOfTimesInZombieSoFar_ = other.numberOfTimesInZombieSoFar_;
      trackingConfidence_ = other.trackingConfidence_;
      isMoving_ = other.isMoving_;
      isStopped_ = other.isStopped_;
      hasBeenStoppedForLongTime_ = other.hasBeenStoppedForLongTime_;
      isSolidTarget_ = other.isSolidTarget_;
      isMissDetectionTimeOk_ = other.isMissDetectionTimeOk_;
      isDriftTimeOk_ = other.isDriftTimeOk_;
      isTargetSleepTooLong_ = other.isTargetSleepTooLong_;
      detectionBox_ = other.detectionBox_ != null ? other.detectionBox_.Clone() : null;
      isReported_ = other.isReported_;
      trackabilityScore_ = other.trackabilityScore_;
      // Unknown fields are cloned as well, so data the parser did not recognise still travels with
      // the copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtraTargetDiagnostics Clone() {
      // Deep copy: delegates to the copy constructor, which clones the three boxes and the
      // unknown-field set.
      return new ExtraTargetDiagnostics(this);
    }

    /// <summary>Field number for the "TargetId" field.</summary>
    public const int TargetIdFieldNumber = 1;
    /// <summary>
    /// Value TargetId reports while its presence bit is clear; each scalar field has a matching
    /// static default, and all of them here are zero or false.
    /// </summary>
    private readonly static ulong TargetIdDefaultValue = 0UL;

    private ulong targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TargetId {
      // Presence bit value 1, wire tag 8, which is field 1 shifted left three bits with varint
      // wire type 0. An unset id and an id explicitly set to 0 both read as 0; only HasTargetId
      // tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return targetId_; } else { return TargetIdDefaultValue; } }
      set {
        // Any assignment, 0 included, marks the field present, so it will be serialized: TargetId
        // = 0 writes tag byte 8 and a one-byte varint 0, two bytes in all.
        _hasBits0 |= 1;
        targetId_ = value;
      }
    }
    /// <summary>Gets whether the "TargetId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTargetId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "TargetId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTargetId() {
      // Only drops the presence bit; targetId_ keeps its old value but is no longer read, written,
      // hashed or compared, because every use goes through the bit.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "IsLargeTargetInsideRegionThisFrame" field.</summary>
    public const int IsLargeTargetInsideRegionThisFrameFieldNumber = 2;
    private readonly static bool IsLargeTargetInsideRegionThisFrameDefaultValue = false;

    private bool isLargeTargetInsideRegionThisFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsLargeTargetInsideRegionThisFrame {
      // Presence bit value 2, wire tag 16, (2 << 3) | 0. A bool always encodes as a single varint
      // byte, 0 or 1.
      get { if ((_hasBits0 & 2) != 0) { return isLargeTargetInsideRegionThisFrame_; } else { return IsLargeTargetInsideRegionThisFrameDefaultValue; } }
      set {
        _hasBits0 |= 2;
        isLargeTargetInsideRegionThisFrame_ = value;
      }
    }
    /// <summary>Gets whether the "IsLargeTargetInsideRegionThisFrame" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsLargeTargetInsideRegionThisFrame {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "IsLargeTargetInsideRegionThisFrame" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsLargeTargetInsideRegionThisFrame() {
      // Clearing makes the getter return false again and removes the field from the encoding; the
      // stored bool is left as it was.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "MissDetectionTime" field.</summary>
    public const int MissDetectionTimeFieldNumber = 3;
    private readonly static ulong MissDetectionTimeDefaultValue = 0UL;

    private ulong missDetectionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong MissDetectionTime {
      // Presence bit value 4, wire tag 24, (3 << 3) | 0. As a ulong varint the value takes one to
      // ten bytes depending on its size.
      get { if ((_hasBits0 & 4) != 0) { return missDetectionTime_; } else { return MissDetectionTimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        missDetectionTime_ = value;
      }
    }
    /// <summary>Gets whether the "MissDetectionTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMissDetectionTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "MissDetectionTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMissDetectionTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "SleepTime" field.</summary>
    public const int SleepTimeFieldNumber = 4;
    private readonly static ulong SleepTimeDefaultValue = 0UL;

    private ulong sleepTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong SleepTime {
      // Presence bit value 8, wire tag 32, (4 << 3) | 0; ulong varint like MissDetectionTime.
      get { if ((_hasBits0 & 8) != 0) { return sleepTime_; } else { return SleepTimeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        sleepTime_ = value;
      }
    }
    /// <summary>Gets whether the "SleepTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSleepTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "SleepTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSleepTime() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "DriftTime" field.</summary>
    public const int DriftTimeFieldNumber = 5;
    private readonly static ulong DriftTimeDefaultValue = 0UL;

    private ulong driftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong DriftTime {
      // Presence bit value 16, wire tag 40, (5 << 3) | 0; ulong varint.
      get { if ((_hasBits0 & 16) != 0) { return driftTime_; } else { return DriftTimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        driftTime_ = value;
      }
    }
    /// <summary>Gets whether the "DriftTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDriftTime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "DriftTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDriftTime() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "NumFramesInvisible" field.</summary>
    public const int NumFramesInvisibleFieldNumber = 6;
    private readonly static uint NumFramesInvisibleDefaultValue = 0;

    private uint numFramesInvisible_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NumFramesInvisible {
      // Presence bit value 32, wire tag 48, (6 << 3) | 0. As a uint varint it takes one to five
      // bytes, e.g. 127 fits in one byte and 128 needs two.
      get { if ((_hasBits0 & 32) != 0) { return numFramesInvisible_; } else { return NumFramesInvisibleDefaultValue; } }
      set {
        _hasBits0 |= 32;
        numFramesInvisible_ = value;
      }
    }
    /// <summary>Gets whether the "NumFramesInvisible" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNumFramesInvisible {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "NumFramesInvisible" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNumFramesInvisible() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "CnnConfirmations" field.</summary>
    public const int CnnConfirmationsFieldNumber = 7;
    private readonly static uint CnnConfirmationsDefaultValue = 0;

    private uint cnnConfirmations_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CnnConfirmations {
      // Presence bit value 64, wire tag 56, (7 << 3) | 0; uint varint.
      get { if ((_hasBits0 & 64) != 0) { return cnnConfirmations_; } else { return CnnConfirmationsDefaultValue; } }
      set {
        _hasBits0 |= 64;
        cnnConfirmations_ = value;
      }
    }
    /// <summary>Gets whether the "CnnConfirmations" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCnnConfirmations {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "CnnConfirmations" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCnnConfirmations() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "DetectionCount" field.</summary>
    public const int DetectionCountFieldNumber = 8;
    private readonly static uint DetectionCountDefaultValue = 0;

    private uint detectionCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DetectionCount {
      // Presence bit value 128, wire tag 64, (8 << 3) | 0; uint varint.
      get { if ((_hasBits0 & 128) != 0) { return detectionCount_; } else { return DetectionCountDefaultValue; } }
      set {
        _hasBits0 |= 128;
        detectionCount_ = value;
      }
    }
    /// <summary>Gets whether the "DetectionCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDetectionCount {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "DetectionCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDetectionCount() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "IsDrifting" field.</summary>
    public const int IsDriftingFieldNumber = 9;
    private readonly static bool IsDriftingDefaultValue = false;

    private bool isDrifting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDrifting {
      // Presence bit value 256, wire tag 72, (9 << 3) | 0; one-byte bool.
      get { if ((_hasBits0 & 256) != 0) { return isDrifting_; } else { return IsDriftingDefaultValue; } }
      set {
        _hasBits0 |= 256;
        isDrifting_ = value;
      }
    }
    /// <summary>Gets whether the "IsDrifting" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsDrifting {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "IsDrifting" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsDrifting() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "AveragedBox" field.</summary>
    public const int AveragedBoxFieldNumber = 10;
    private global::Pb.Metadata.Annex.Box averagedBox_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.Box AveragedBox {
      // No presence bit: null means absent, and the getter returns null rather than an empty Box
      // when nothing has been set. Wire tag 82, (10 << 3) | 2, the length-delimited wire type.
      get { return averagedBox_; }
      set {
        // Stores the caller's instance as given, so later edits to that Box show up in this
        // message; assigning null removes the box from output, hashing and equality.
        averagedBox_ = value;
      }
    }

    /// <summary>Field number for the "SmoothedBox" field.</summary>
    public const int SmoothedBoxFieldNumber = 11;
    private global::Pb.Metadata.Annex.Box smoothedBox_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.Box SmoothedBox {
      // Same null-means-absent rule as AveragedBox; wire tag 90, (11 << 3) | 2.
      get { return smoothedBox_; }
      set {
        // Like the AveragedBox setter, this keeps the caller's reference, and null clears the
        // field.
        smoothedBox_ = value;
      }
    }

    /// <summary>Field number for the "BestMatchedDetectionIndex" field.</summary>
    public const int BestMatchedDetectionIndexFieldNumber = 12;
    private readonly static uint BestMatchedDetectionIndexDefaultValue = 0;

    private uint bestMatchedDetectionIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint BestMatchedDetectionIndex {
      // Presence bit value 512 (bit 9), wire tag 96, (12 << 3) | 0; uint varint.
      get { if ((_hasBits0 & 512) != 0) { return bestMatchedDetectionIndex_; } else { return BestMatchedDetectionIndexDefaultValue; } }
      set {
        _hasBits0 |= 512;
        bestMatchedDetectionIndex_ = value;
      }
    }
    /// <summary>Gets whether the "BestMatchedDetectionIndex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBestMatchedDetectionIndex {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "BestMatchedDetectionIndex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBestMatchedDetectionIndex() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "ShouldBeAutoTrackedThisFrame" field.</summary>
    public const int ShouldBeAutoTrackedThisFrameFieldNumber = 13;
    private readonly static bool ShouldBeAutoTrackedThisFrameDefaultValue = false;

    private bool shouldBeAutoTrackedThisFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ShouldBeAutoTrackedThisFrame {
      // Presence bit value 1024, wire tag 104, (13 << 3) | 0; one-byte bool.
      get { if ((_hasBits0 & 1024) != 0) { return shouldBeAutoTrackedThisFrame_; } else { return ShouldBeAutoTrackedThisFrameDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        shouldBeAutoTrackedThisFrame_ = value;
      }
    }
    /// <summary>Gets whether the "ShouldBeAutoTrackedThisFrame" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasShouldBeAutoTrackedThisFrame {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "ShouldBeAutoTrackedThisFrame" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearShouldBeAutoTrackedThisFrame() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "IsMatchedToPoorDetectionThisFrame" field.</summary>
    public const int IsMatchedToPoorDetectionThisFrameFieldNumber = 14;
    private readonly static bool IsMatchedToPoorDetectionThisFrameDefaultValue = false;

    private bool isMatchedToPoorDetectionThisFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMatchedToPoorDetectionThisFrame {
      // Presence bit value 2048, wire tag 112, (14 << 3) | 0; one-byte bool.
      get { if ((_hasBits0 & 2048) != 0) { return isMatchedToPoorDetectionThisFrame_; } else { return IsMatchedToPoorDetectionThisFrameDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        isMatchedToPoorDetectionThisFrame_ = value;
      }
    }
    /// <summary>Gets whether the "IsMatchedToPoorDetectionThisFrame" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsMatchedToPoorDetectionThisFrame {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "IsMatchedToPoorDetectionThisFrame" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsMatchedToPoorDetectionThisFrame() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "IsZombie" field.</summary>
    public const int IsZombieFieldNumber = 15;
    private readonly static bool IsZombieDefaultValue = false;

    private bool isZombie_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsZombie {
      // Presence bit value 4096, wire tag 120, (15 << 3) | 0. Field 15 is the last one whose tag
      // still fits in one byte.
      get { if ((_hasBits0 & 4096) != 0) { return isZombie_; } else { return IsZombieDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        isZombie_ = value;
      }
    }
    /// <summary>Gets whether the "IsZombie" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsZombie {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "IsZombie" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsZombie() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "NumberOfTimesInZombieSoFar" field.</summary>
    public const int NumberOfTimesInZombieSoFarFieldNumber = 16;
    private readonly static uint NumberOfTimesInZombieSoFarDefaultValue = 0;

    private uint numberOfTimesInZombieSoFar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NumberOfTimesInZombieSoFar {
      // Presence bit value 8192, wire tag 128, (16 << 3) | 0. From here on each tag needs two
      // varint bytes on the wire.
      get { if ((_hasBits0 & 8192) != 0) { return numberOfTimesInZombieSoFar_; } else { return NumberOfTimesInZombieSoFarDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        numberOfTimesInZombieSoFar_ = value;
      }
    }
    /// <summary>Gets whether the "NumberOfTimesInZombieSoFar" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNumberOfTimesInZombieSoFar {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "NumberOfTimesInZombieSoFar" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNumberOfTimesInZombieSoFar() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "TrackingConfidence" field.</summary>
    public const int TrackingConfidenceFieldNumber = 17;
    private readonly static float TrackingConfidenceDefaultValue = 0F;

    private float trackingConfidence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TrackingConfidence {
      // Presence bit value 16384, wire tag 141, (17 << 3) | 5, the fixed 32-bit wire type, so the
      // value is always four bytes whatever it holds.
      get { if ((_hasBits0 & 16384) != 0) { return trackingConfidence_; } else { return TrackingConfidenceDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        trackingConfidence_ = value;
      }
    }
    /// <summary>Gets whether the "TrackingConfidence" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTrackingConfidence {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "TrackingConfidence" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTrackingConfidence() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "IsMoving" field.</summary>
    public const int IsMovingFieldNumber = 18;
    private readonly static bool IsMovingDefaultValue = false;

    private bool isMoving_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMoving {
      // Presence bit value 32768, wire tag 144, (18 << 3) | 0; bool.
      get { if ((_hasBits0 & 32768) != 0) { return isMoving_; } else { return IsMovingDefaultValue; } }
      set {
        _hasBits0 |= 32768;
        isMoving_ = value;
      }
    }
    /// <summary>Gets whether the "IsMoving" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsMoving {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "IsMoving" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsMoving() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "IsStopped" field.</summary>
    public const int IsStoppedFieldNumber = 19;
    private readonly static bool IsStoppedDefaultValue = false;

    private bool isStopped_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsStopped {
      // Presence bit value 65536, wire tag 152, (19 << 3) | 0; bool.
      get { if ((_hasBits0 & 65536) != 0) { return isStopped_; } else { return IsStoppedDefaultValue; } }
      set {
        _hasBits0 |= 65536;
        isStopped_ = value;
      }
    }
    /// <summary>Gets whether the "IsStopped" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsStopped {
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "IsStopped" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsStopped() {
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "HasBeenStoppedForLongTime" field.</summary>
    public const int HasBeenStoppedForLongTimeFieldNumber = 20;
    private readonly static bool HasBeenStoppedForLongTimeDefaultValue = false;

    private bool hasBeenStoppedForLongTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBeenStoppedForLongTime {
      // This property is the field's value; its presence check is HasHasBeenStoppedForLongTime
      // below. Presence bit value 131072, wire tag 160, (20 << 3) | 0.
      get { if ((_hasBits0 & 131072) != 0) { return hasBeenStoppedForLongTime_; } else { return HasBeenStoppedForLongTimeDefaultValue; } }
      set {
        _hasBits0 |= 131072;
        hasBeenStoppedForLongTime_ = value;
      }
    }
    /// <summary>Gets whether the "HasBeenStoppedForLongTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHasBeenStoppedForLongTime {
      // The doubled prefix comes from the field's own name starting with Has; this one tests bit
      // value 131072 and not the stored bool.
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "HasBeenStoppedForLongTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHasBeenStoppedForLongTime() {
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "IsSolidTarget" field.</summary>
    public const int IsSolidTargetFieldNumber = 21;
    private readonly static bool IsSolidTargetDefaultValue = false;

    private bool isSolidTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsSolidTarget {
      // Presence bit value 262144, wire tag 168, (21 << 3) | 0; bool.
      get { if ((_hasBits0 & 262144) != 0) { return isSolidTarget_; } else { return IsSolidTargetDefaultValue; } }
      set {
        _hasBits0 |= 262144;
        isSolidTarget_ = value;
      }
    }
    /// <summary>Gets whether the "IsSolidTarget" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsSolidTarget {
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "IsSolidTarget" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsSolidTarget() {
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "IsMissDetectionTimeOk" field.</summary>
    public const int IsMissDetectionTimeOkFieldNumber = 22;
    private readonly static bool IsMissDetectionTimeOkDefaultValue = false;

    private bool isMissDetectionTimeOk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMissDetectionTimeOk {
      // Presence bit value 524288, wire tag 176, (22 << 3) | 0; bool.
      get { if ((_hasBits0 & 524288) != 0) { return isMissDetectionTimeOk_; } else { return IsMissDetectionTimeOkDefaultValue; } }
      set {
        _hasBits0 |= 524288;
        isMissDetectionTimeOk_ = value;
      }
    }
    /// <summary>Gets whether the "IsMissDetectionTimeOk" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsMissDetectionTimeOk {
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "IsMissDetectionTimeOk" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsMissDetectionTimeOk() {
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "IsDriftTimeOk" field.</summary>
    public const int IsDriftTimeOkFieldNumber = 23;
    private readonly static bool IsDriftTimeOkDefaultValue = false;

    private bool isDriftTimeOk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDriftTimeOk {
      // Presence bit value 1048576, wire tag 184, (23 << 3) | 0; bool.
      get { if ((_hasBits0 & 1048576) != 0) { return isDriftTimeOk_; } else { return IsDriftTimeOkDefaultValue; } }
      set {
        _hasBits0 |= 1048576;
        isDriftTimeOk_ = value;
      }
    }
    /// <summary>Gets whether the "IsDriftTimeOk" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsDriftTimeOk {
      get { return (_hasBits0 & 1048576) != 0; }
    }
    /// <summary>Clears the value of the "IsDriftTimeOk" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsDriftTimeOk() {
      _hasBits0 &= ~1048576;
    }

    /// <summary>Field number for the "IsTargetSleepTooLong" field.</summary>
    public const int IsTargetSleepTooLongFieldNumber = 24;
    private readonly static bool IsTargetSleepTooLongDefaultValue = false;

    private bool isTargetSleepTooLong_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsTargetSleepTooLong {
      // Presence bit value 2097152, wire tag 192, (24 << 3) | 0; bool.
      get { if ((_hasBits0 & 2097152) != 0) { return isTargetSleepTooLong_; } else { return IsTargetSleepTooLongDefaultValue; } }
      set {
        _hasBits0 |= 2097152;
        isTargetSleepTooLong_ = value;
      }
    }
    /// <summary>Gets whether the "IsTargetSleepTooLong" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsTargetSleepTooLong {
      get { return (_hasBits0 & 2097152) != 0; }
    }
    /// <summary>Clears the value of the "IsTargetSleepTooLong" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsTargetSleepTooLong() {
      _hasBits0 &= ~2097152;
    }

    /// <summary>Field number for the "DetectionBox" field.</summary>
    public const int DetectionBoxFieldNumber = 25;
    private global::Pb.Metadata.Annex.Box detectionBox_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.Box DetectionBox {
      // Third Box field, same null-means-absent rule; wire tag 202, (25 << 3) | 2, taking two tag
      // bytes.
      get { return detectionBox_; }
      set {
        // Keeps the caller's reference; null removes DetectionBox from encoding, hashing and
        // equality.
        detectionBox_ = value;
      }
    }

    /// <summary>Field number for the "IsReported" field.</summary>
    public const int IsReportedFieldNumber = 26;
    private readonly static bool IsReportedDefaultValue = false;

    private bool isReported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsReported {
      // Presence bit value 4194304 (bit 22), wire tag 208, (26 << 3) | 0; bool.
      get { if ((_hasBits0 & 4194304) != 0) { return isReported_; } else { return IsReportedDefaultValue; } }
      set {
        _hasBits0 |= 4194304;
        isReported_ = value;
      }
    }
    /// <summary>Gets whether the "IsReported" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsReported {
      get { return (_hasBits0 & 4194304) != 0; }
    }
    /// <summary>Clears the value of the "IsReported" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsReported() {
      _hasBits0 &= ~4194304;
    }

    /// <summary>Field number for the "TrackabilityScore" field.</summary>
    public const int TrackabilityScoreFieldNumber = 27;
    private readonly static uint TrackabilityScoreDefaultValue = 0;

    private uint trackabilityScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TrackabilityScore {
      // Highest presence bit, value 8388608 (bit 23), wire tag 216, (27 << 3) | 0. A new scalar
      // field would take bit 24 and still fit in the int.
      get { if ((_hasBits0 & 8388608) != 0) { return trackabilityScore_; } else { return TrackabilityScoreDefaultValue; } }
      set {
        _hasBits0 |= 8388608;
        trackabilityScore_ = value;
      }
    }
    /// <summary>Gets whether the "TrackabilityScore" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTrackabilityScore {
      get { return (_hasBits0 & 8388608) != 0; }
    }
    /// <summary>Clears the value of the "TrackabilityScore" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTrackabilityScore() {
      _hasBits0 &= ~8388608;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as ExtraTargetDiagnostics);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ExtraTargetDiagnostics other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance is equal at once without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so presence itself is not compared: a field explicitly set
      // to its default equals the same field left unset, e.g. a message with TargetId = 0 equals a
      // fresh one here.
      if (TargetId != other.TargetId) return false;
      if (IsLargeTargetInsideRegionThisFrame != other.IsLargeTargetInsideRegionThisFrame) return false;
      if (MissDetectionTime != other.MissDetectionTime) return false;
      if (SleepTime != other.SleepTime) return false;
      if (DriftTime != other.DriftTime) return false;
      if (NumFramesInvisible != other.NumFramesInvisible) return false;
      if (CnnConfirmations != other.CnnConfirmations) return false;
      if (DetectionCount != other.DetectionCount) return false;
      if (IsDrifting != other.IsDrifting) return false;
      // object.Equals treats two null boxes as equal and a null against a non-null box as unequal;
      // two non-null boxes are compared with Box's own Equals.
      if (!object.Equals(AveragedBox, other.AveragedBox)) return false;
      if (!object.Equals(SmoothedBox, other.SmoothedBox)) return false;
      if (BestMatchedDetectionIndex != other.BestMatchedDetectionIndex) return false;
      if (ShouldBeAutoTrackedThisFrame != other.ShouldBeAutoTrackedThisFrame) return false;
      if (IsMatchedToPoorDetectionThisFrame != other.IsMatchedToPoorDetectionThisFrame) return false;
      if (IsZombie != other.IsZombie) return false;
      if (NumberOfTimesInZombieSoFar != other.NumberOfTimesInZombieSoFar) return false;
      // Floats are compared by bit pattern, so 0.0 and -0.0 differ and a NaN equals an identical
      // NaN, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TrackingConfidence, other.TrackingConfidence)) return false;
      if (IsMoving != other.IsMoving) return false;
      if (IsStopped != other.IsStopped) return false;
      if (HasBeenStoppedForLongTime != other.HasBeenStoppedForLongTime) return false;
      if (IsSolidTarget != other.IsSolidTarget) return false;
      if (IsMissDetectionTimeOk != other.IsMissDetectionTimeOk) return false;
      if (IsDriftTimeOk != other.IsDriftTimeOk) return false;
      if (IsTargetSleepTooLong != other.IsTargetSleepTooLong) return false;
      // Same null handling as the other two boxes.
      if (!object.Equals(DetectionBox, other.DetectionBox)) return false;
      if (IsReported != other.IsReported) return false;
      if (TrackabilityScore != other.TrackabilityScore) return false;
      // The static Equals copes with a null set on either side, so a message with no unknown
      // fields only matches another with none.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Folds each present field's hash in with XOR, starting from 1; unset scalar fields and null
      // boxes are skipped. XOR makes the result independent of the order the fields are visited
      // in.
      int hash = 1;
      if (HasTargetId) hash ^= TargetId.GetHashCode();
      if (HasIsLargeTargetInsideRegionThisFrame) hash ^= IsLargeTargetInsideRegionThisFrame.GetHashCode();
      if (HasMissDetectionTime) hash ^= MissDetectionTime.GetHashCode();
      if (HasSleepTime) hash ^= SleepTime.GetHashCode();
      if (HasDriftTime) hash ^= DriftTime.GetHashCode();
      if (HasNumFramesInvisible) hash ^= NumFramesInvisible.GetHashCode();
      if (HasCnnConfirmations) hash ^= CnnConfirmations.GetHashCode();
      if (HasDetectionCount) hash ^= DetectionCount.GetHashCode();
      if (HasIsDrifting) hash ^= IsDrifting.GetHashCode();
      // Boxes are checked through their backing fields, since a null reference is their only
      // marker of absence.
      if (averagedBox_ != null) hash ^= AveragedBox.GetHashCode();
      if (smoothedBox_ != null) hash ^= SmoothedBox.GetHashCode();
      if (HasBestMatchedDetectionIndex) hash ^= BestMatchedDetectionIndex.GetHashCode();
      if (HasShouldBeAutoTrackedThisFrame) hash ^= ShouldBeAutoTrackedThisFrame.GetHashCode();
      if (HasIsMatchedToPoorDetectionThisFrame) hash ^= IsMatchedToPoorDetectionThisFrame.GetHashCode();
      if (HasIsZombie) hash ^= IsZombie.GetHashCode();
      if (HasNumberOfTimesInZombieSoFar) hash ^= NumberOfTimesInZombieSoFar.GetHashCode();
      // Uses the same bitwise comparer as Equals so that hashing stays consistent with it for -0.0
      // and NaN.
      if (HasTrackingConfidence) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TrackingConfidence);
      if (HasIsMoving) hash ^= IsMoving.GetHashCode();
      if (HasIsStopped) hash ^= IsStopped.GetHashCode();
      if (HasHasBeenStoppedForLongTime) hash ^= HasBeenStoppedForLongTime.GetHashCode();
      if (HasIsSolidTarget) hash ^= IsSolidTarget.GetHashCode();
      if (HasIsMissDetectionTimeOk) hash ^= IsMissDetectionTimeOk.GetHashCode();
      if (HasIsDriftTimeOk) hash ^= IsDriftTimeOk.GetHashCode();
      if (HasIsTargetSleepTooLong) hash ^= IsTargetSleepTooLong.GetHashCode();
      if (detectionBox_ != null) hash ^= DetectionBox.GetHashCode();
      if (HasIsReported) hash ^= IsReported.GetHashCode();
      if (HasTrackabilityScore) hash ^= TrackabilityScore.GetHashCode();
      // Unknown fields contribute only when the parser has captured any.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging output; it is not the wire
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which writes through InternalWriteTo below via
      // IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes present fields in field-number order, each as a raw tag followed by its value; a
      // tag is the field number shifted left three bits OR'd with the wire type, e.g. field 1 as a
      // varint gives (1 << 3) | 0 = 8.
      if (HasTargetId) {
        output.WriteRawTag(8);
        output.WriteUInt64(TargetId);
      }
      if (HasIsLargeTargetInsideRegionThisFrame) {
        output.WriteRawTag(16);
        output.WriteBool(IsLargeTargetInsideRegionThisFrame);
      }
      if (HasMissDetectionTime) {
        output.WriteRawTag(24);
        output.WriteUInt64(MissDetectionTime);
      }
      if (HasSleepTime) {
        output.WriteRawTag(32);
        output.WriteUInt64(SleepTime);
      }
      if (HasDriftTime) {
        output.WriteRawTag(40);
        output.WriteUInt64(DriftTime);
      }
      if (HasNumFramesInvisible) {
        output.WriteRawTag(48);
        output.WriteUInt32(NumFramesInvisible);
      }
      if (HasCnnConfirmations) {
        output.WriteRawTag(56);
        output.WriteUInt32(CnnConfirmations);
      }
      if (HasDetectionCount) {
        output.WriteRawTag(64);
        output.WriteUInt32(DetectionCount);
      }
      if (HasIsDrifting) {
        output.WriteRawTag(72);
        output.WriteBool(IsDrifting);
      }
      // A box is written whenever the reference is non-null, even if the box itself holds nothing;
      // WriteMessage puts the box's byte length in front of its contents.
      if (averagedBox_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(AveragedBox);
      }
      if (smoothedBox_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SmoothedBox);
      }
      if (HasBestMatchedDetectionIndex) {
        output.WriteRawTag(96);
        output.WriteUInt32(BestMatchedDetectionIndex);
      }
      if (HasShouldBeAutoTrackedThisFrame) {
        output.WriteRawTag(104);
        output.WriteBool(ShouldBeAutoTrackedThisFrame);
      }
      if (HasIsMatchedToPoorDetectionThisFrame) {
        output.WriteRawTag(112);
        output.WriteBool(IsMatchedToPoorDetectionThisFrame);
      }
      if (HasIsZombie) {
        output.WriteRawTag(120);
        output.WriteBool(IsZombie);
      }
      if (HasNumberOfTimesInZombieSoFar) {
        // (16 << 3) | 0 = 128 no longer fits in seven bits, so the tag goes out as two bytes: the
        // low seven bits with the continuation bit set, 0 | 0x80 = 128, then 128 >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(NumberOfTimesInZombieSoFar);
      }
      if (HasTrackingConfidence) {
        // Tag 141 is written as 141 & 0x7F = 13 with the continuation bit, giving 141 again, then
        // 141 >> 7 = 1; the float follows as four fixed bytes.
        output.WriteRawTag(141, 1);
        output.WriteFloat(TrackingConfidence);
      }
      if (HasIsMoving) {
        output.WriteRawTag(144, 1);
        output.WriteBool(IsMoving);
      }
      if (HasIsStopped) {
        output.WriteRawTag(152, 1);
        output.WriteBool(IsStopped);
      }
      if (HasHasBeenStoppedForLongTime) {
        output.WriteRawTag(160, 1);
        output.WriteBool(HasBeenStoppedForLongTime);
      }
      if (HasIsSolidTarget) {
        output.WriteRawTag(168, 1);
        output.WriteBool(IsSolidTarget);
      }
      if (HasIsMissDetectionTimeOk) {
        output.WriteRawTag(176, 1);
        output.WriteBool(IsMissDetectionTimeOk);
      }
      if (HasIsDriftTimeOk) {
        output.WriteRawTag(184, 1);
        output.WriteBool(IsDriftTimeOk);
      }
      if (HasIsTargetSleepTooLong) {
        output.WriteRawTag(192, 1);
        output.WriteBool(IsTargetSleepTooLong);
      }
      if (detectionBox_ != null) {
        // (25 << 3) | 2 = 202, sent as 202 & 0x7F = 74 with the high bit set, which is 202 again,
        // then 202 >> 7 = 1.
        output.WriteRawTag(202, 1);
        output.WriteMessage(DetectionBox);
      }
      if (HasIsReported) {
        output.WriteRawTag(208, 1);
        output.WriteBool(IsReported);
      }
      if (HasTrackabilityScore) {
        // Last known field; (27 << 3) | 0 = 216 goes out as the bytes 216 and 1.
        output.WriteRawTag(216, 1);
        output.WriteUInt32(TrackabilityScore);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly the bytes InternalWriteTo produces, field for field. When this
      // message is nested, its length prefix is taken from this value, so any mismatch corrupts
      // the enclosing encoding.
      int size = 0;
      if (HasTargetId) {
        // One tag byte plus the varint length of the value: TargetId = 300 needs two varint bytes,
        // so this adds 3, while a large ulong can need ten.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TargetId);
      }
      if (HasIsLargeTargetInsideRegionThisFrame) {
        // One tag byte plus one byte for the bool, whatever its value.
        size += 1 + 1;
      }
      if (HasMissDetectionTime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MissDetectionTime);
      }
      if (HasSleepTime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SleepTime);
      }
      if (HasDriftTime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DriftTime);
      }
      if (HasNumFramesInvisible) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumFramesInvisible);
      }
      if (HasCnnConfirmations) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CnnConfirmations);
      }
      if (HasDetectionCount) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DetectionCount);
      }
      if (HasIsDrifting) {
        size += 1 + 1;
      }
      if (averagedBox_ != null) {
        // ComputeMessageSize counts the length prefix along with the box's own size, so an empty
        // box still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AveragedBox);
      }
      if (smoothedBox_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SmoothedBox);
      }
      if (HasBestMatchedDetectionIndex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BestMatchedDetectionIndex);
      }
      if (HasShouldBeAutoTrackedThisFrame) {
        size += 1 + 1;
      }
      if (HasIsMatchedToPoorDetectionThisFrame) {
        size += 1 + 1;
      }
      if (HasIsZombie) {
        size += 1 + 1;
      }
      if (HasNumberOfTimesInZombieSoFar) {
        // Fields 16 to 27 use two tag bytes, matching the two-byte raw tags in InternalWriteTo;
        // NumberOfTimesInZombieSoFar = 5 adds 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NumberOfTimesInZombieSoFar);
      }
      if (HasTrackingConfidence) {
        // Two tag bytes plus the four fixed bytes of a float: always 6.
        size += 2 + 4;
      }
      if (HasIsMoving) {
        size += 2 + 1;
      }
      if (HasIsStopped) {
        size += 2 + 1;
      }
      if (HasHasBeenStoppedForLongTime) {
        size += 2 + 1;
      }
      if (HasIsSolidTarget) {
        size += 2 + 1;
      }
      if (HasIsMissDetectionTimeOk) {
        size += 2 + 1;
      }
      if (HasIsDriftTimeOk) {
        size += 2 + 1;
      }
      if (HasIsTargetSleepTooLong) {
        size += 2 + 1;
      }
      if (detectionBox_ != null) {
        // Two tag bytes here too, because DetectionBox is field 25.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DetectionBox);
      }
      if (HasIsReported) {
        size += 2 + 1;
      }
      if (HasTrackabilityScore) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TrackabilityScore);
      }
      if (_unknownFields != null) {
        // Unknown fields are sized by their own set so the total covers what InternalWriteTo
        // appends at the end.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ExtraTargetDiagnostics other) {
      // A null source merges nothing and leaves this message as it was.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message; a field other has cleared leaves the
      // current value and presence untouched. Each copy goes through the setter, so the presence
      // bit gets set here as well.
      if (other.HasTargetId) {
        TargetId = other.TargetId;
      }
      if (other.HasIsLargeTargetInsideRegionThisFrame) {
        IsLargeTargetInsideRegionThisFrame = other.IsLargeTargetInsideRegionThisFrame;
      }
      if (other.HasMissDetectionTime) {
        MissDetectionTime = other.MissDetectionTime;
      }
      if (other.HasSleepTime) {
        SleepTime = other.SleepTime;
      }
      if (other.HasDriftTime) {
        DriftTime = other.DriftTime;
      }
      if (other.HasNumFramesInvisible) {
        NumFramesInvisible = other.NumFramesInvisible;
      }
      if (other.HasCnnConfirmations) {
        CnnConfirmations = other.CnnConfirmations;
      }
      if (other.HasDetectionCount) {
        DetectionCount = other.DetectionCount;
      }
      if (other.HasIsDrifting) {
        IsDrifting = other.IsDrifting;
      }
      // Boxes are merged instead of replaced: an absent target box is first created empty, then
      // Box.MergeFrom layers other's contents over it, so this message keeps its own Box instance
      // rather than taking other's.
      if (other.averagedBox_ != null) {
        if (averagedBox_ == null) {
          AveragedBox = new global::Pb.Metadata.Annex.Box();
        }
        AveragedBox.MergeFrom(other.AveragedBox);
      }
      if (other.smoothedBox_ != null) {
        if (smoothedBox_ == null) {
          SmoothedBox = new global::Pb.Metadata.Annex.Box();
        }
        SmoothedBox.MergeFrom(other.SmoothedBox);
      }
      if (other.HasBestMatchedDetectionIndex) {
        BestMatchedDetectionIndex = other.BestMatchedDetectionIndex;
      }
      if (other.HasShouldBeAutoTrackedThisFrame) {
        ShouldBeAutoTrackedThisFrame = other.ShouldBeAutoTrackedThisFrame;
      }
      if (other.HasIsMatchedToPoorDetectionThisFrame) {
        IsMatchedToPoorDetectionThisFrame = other.IsMatchedToPoorDetectionThisFrame;
      }
      if (other.HasIsZombie) {
        IsZombie = other.IsZombie;
      }
      if (other.HasNumberOfTimesInZombieSoFar) {
        NumberOfTimesInZombieSoFar = other.NumberOfTimesInZombieSoFar;
      }
      if (other.HasTrackingConfidence) {
        // The float is copied as is, so a NaN or -0.0 from other carries over unchanged.
        TrackingConfidence = other.TrackingConfidence;
      }
      if (other.HasIsMoving) {
        IsMoving = other.IsMoving;
      }
      if (other.HasIsStopped) {
        IsStopped = other.IsStopped;
      }
      if (other.HasHasBeenStoppedForLongTime) {
        HasBeenStoppedForLongTime = other.HasBeenStoppedForLongTime;
      }
      if (other.HasIsSolidTarget) {
        IsSolidTarget = other.IsSolidTarget;
      }
      if (other.HasIsMissDetectionTimeOk) {
        IsMissDetectionTimeOk = other.IsMissDetectionTimeOk;
      }
      if (other.HasIsDriftTimeOk) {
        IsDriftTimeOk = other.IsDriftTimeOk;
      }
      if (other.HasIsTargetSleepTooLong) {
        IsTargetSleepTooLong = other.IsTargetSleepTooLong;
      }
      // DetectionBox follows the same create-then-merge rule as the other two boxes.
      if (other.detectionBox_ != null) {
        if (detectionBox_ == null) {
          DetectionBox = new global::Pb.Metadata.Annex.Box();
        }
        DetectionBox.MergeFrom(other.DetectionBox);
      }
      if (other.HasIsReported) {
        IsReported = other.IsReported;
      }
      if (other.HasTrackabilityScore) {
        TrackabilityScore = other.TrackabilityScore;
      }
      // Assigned back from the helper's return value, since _unknownFields may start out null and
      // the combined set has to be stored here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library parses the stream by calling InternalMergeFrom; reading into an existing
      // instance merges onto its current contents rather than resetting them, so call this on a
      // fresh message when a clean parse is wanted.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited sub-message,
      // which ends the loop. Each case value is the whole decoded tag, field number and wire type
      // together.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Unrecognised tags, including a known field number under an unexpected wire type such
          // as tag 10 for field 1, are kept in _unknownFields instead of being dropped, and the
          // matching property stays unset.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Every scalar case goes through the setter, so reading marks the field present; if a
            // tag occurs twice, the later value overwrites the earlier one.
            TargetId = input.ReadUInt64();
            break;
          }
          case 16: {
            IsLargeTargetInsideRegionThisFrame = input.ReadBool();
            break;
          }
          case 24: {
            MissDetectionTime = input.ReadUInt64();
            break;
          }
          case 32: {
            SleepTime = input.ReadUInt64();
            break;
          }
          case 40: {
            DriftTime = input.ReadUInt64();
            break;
          }
          case 48: {
            NumFramesInvisible = input.ReadUInt32();
            break;
          }
          case 56: {
            CnnConfirmations = input.ReadUInt32();
            break;
          }
          case 64: {
            DetectionCount = input.ReadUInt32();
            break;
          }
          case 72: {
            IsDrifting = input.ReadBool();
            break;
          }
          case 82: {
            // A repeated box tag merges into the box already built instead of replacing it, the
            // same way MergeFrom treats sub-messages.
            if (averagedBox_ == null) {
              AveragedBox = new global::Pb.Metadata.Annex.Box();
            }
            input.ReadMessage(AveragedBox);
            break;
          }
          case 90: {
            if (smoothedBox_ == null) {
              SmoothedBox = new global::Pb.Metadata.Annex.Box();
            }
            input.ReadMessage(SmoothedBox);
            break;
          }
          case 96: {
            BestMatchedDetectionIndex = input.ReadUInt32();
            break;
          }
          case 104: {
            ShouldBeAutoTrackedThisFrame = input.ReadBool();
            break;
          }
          case 112: {
            IsMatchedToPoorDetectionThisFrame = input.ReadBool();
            break;
          }
          case 120: {
            IsZombie = input.ReadBool();
            break;
          }
          // 128 is the decoded tag of field 16; ReadTag has already combined the two wire bytes
          // 128 and 1.
          case 128: {
            NumberOfTimesInZombieSoFar = input.ReadUInt32();
            break;
          }
          // Wire type 5: exactly four bytes are read as a float, in keeping with the fixed size
          // CalculateSize assumes.
          case 141: {
            TrackingConfidence = input.ReadFloat();
            break;
          }
          case 144: {
            IsMoving = input.ReadBool();
            break;
          }
          case 152: {
            IsStopped = input.ReadBool();
            break;
          }
          case 160: {
            HasBeenStoppedForLongTime = input.ReadBool();
            break;
          }
          case 168: {
            IsSolidTarget = input.ReadBool();
            break;
          }
          case 176: {
            IsMissDetectionTimeOk = input.ReadBool();
            break;
          }
          case 184: {
            IsDriftTimeOk = input.ReadBool();
            break;
          }
          case 192: {
            IsTargetSleepTooLong = input.ReadBool();
            break;
          }
          // Decoded tag 202, field 25 as a length-delimited message, read into an existing or
          // newly created DetectionBox.
          case 202: {
            if (detectionBox_ == null) {
              DetectionBox = new global::Pb.Metadata.Annex.Box();
            }
            input.ReadMessage(DetectionBox);
            break;
          }
          case 208: {
            IsReported = input.ReadBool();
            break;
          }
          // Final known tag, 216 for field 27; anything after it in the numbering falls to the
          // default branch.
          case 216: {
            TrackabilityScore = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
