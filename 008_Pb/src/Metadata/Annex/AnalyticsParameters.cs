/*
 * Holds a set of analytics settings as a Protocol Buffers message: five nested message fields,
 * plus an optional unsigned integer and an optional flag whose presence is tracked separately from
 * their values. Parsing runs through InternalMergeFrom, which reads tags in a loop and fills or
 * merges fields. Writing runs through InternalWriteTo in ascending field-number order, and
 * CalculateSize mirrors it byte for byte. MergeFrom(other), the copy constructor, Equals and
 * GetHashCode all read the same shared state: the field values, the presence bits in _hasBits0,
 * and _unknownFields, which carries unrecognized data through a parse and re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.Metadata.Annex {
  /// <summary>
  /// A nested message field counts as present when it is non-null. The two scalar fields need a
  /// presence bit in _hasBits0, because their default values cannot be told apart from "not set"
  /// any other way.
  /// </summary>
  public sealed class AnalyticsParameters : pb::IMessage<AnalyticsParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Collects every field whose tag is not matched in InternalMergeFrom, so writing the message
    /// back out keeps that data. It stays null until the first unrecognized field arrives, which is
    /// why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Bit 1 marks CoordinateUnitsType as set and bit 2 marks IsRecordingDiagnosticsRequested as
    /// set. The getters, Has properties, Clear methods, hashing, writing and sizing all consult
    /// these bits rather than the stored values.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AnalyticsParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in the reflection descriptor's list of
      // message types, so the result depends on the order of that list.
      get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalyticsParameters() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalyticsParameters(AnalyticsParameters other) : this() {
      // Copies the presence bits along with the scalar values so that the Has properties on the
      // copy report the same state as on the source.
      _hasBits0 = other._hasBits0;
      // Each nested message is cloned rather than shared, so later edits to the copy do not reach
      // the original; a null (absent) field stays null.
      analyticsMode_ = other.analyticsMode_ != null ? other.analyticsMode_.Clone() : null;
      verbosity_ = other.verbosity_ != null ? other.verbosity_.Clone() : null;
      resolutionParameters_ = other.resolutionParameters_ != null ? other.resolutionParameters_.Clone() : null;
      anomalyDetectionParameters_ = other.anomalyDetectionParameters_ != null ? other.anomalyDetectionParameters_.Clone() : null;
      tamperDetectionParameters_ = other.tamperDetectionParameters_ != null ? other.tamperDetectionParameters_.Clone() : null;
      coordinateUnitsType_ = other.coordinateUnitsType_;
      diagnosticsParameters_ = other.diagnosticsParameters_ != null ? other.diagnosticsParameters_.Clone() : null;
      isRecordingDiagnosticsRequested_ = other.isRecordingDiagnosticsRequested_;
      // Unknown fields are copied as well, so the clone serializes to the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalyticsParameters Clone() {
      return new AnalyticsParameters(this);
    }

    /// <summary>Field number for the "AnalyticsMode" field.</summary>
    public const int AnalyticsModeFieldNumber = 8;
    private global::Pb.Metadata.Annex.AnalyticsMode analyticsMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.AnalyticsMode AnalyticsMode {
      get { return analyticsMode_; }
      set {
        analyticsMode_ = value;
      }
    }

    /// <summary>Field number for the "Verbosity" field.</summary>
    public const int VerbosityFieldNumber = 9;
    private global::Pb.Metadata.Annex.Verbosity verbosity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.Verbosity Verbosity {
      get { return verbosity_; }
      set {
        verbosity_ = value;
      }
    }

    /// <summary>Field number for the "ResolutionParameters" field.</summary>
    public const int ResolutionParametersFieldNumber = 12;
    private global::Pb.Metadata.Annex.ResolutionParameters resolutionParameters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.ResolutionParameters ResolutionParameters {
      get { return resolutionParameters_; }
      set {
        resolutionParameters_ = value;
      }
    }

    /// <summary>Field number for the "AnomalyDetectionParameters" field.</summary>
    public const int AnomalyDetectionParametersFieldNumber = 16;
    private global::Pb.Metadata.Annex.AnomalyDetectionParameters anomalyDetectionParameters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.AnomalyDetectionParameters AnomalyDetectionParameters {
      get { return anomalyDetectionParameters_; }
      set {
        anomalyDetectionParameters_ = value;
      }
    }

    /// <summary>Field number for the "TamperDetectionParameters" field.</summary>
    public const int TamperDetectionParametersFieldNumber = 19;
    private global::Pb.Metadata.Annex.TamperDetectionParameters tamperDetectionParameters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.TamperDetectionParameters TamperDetectionParameters {
      get { return tamperDetectionParameters_; }
      set {
        tamperDetectionParameters_ = value;
      }
    }

    /// <summary>Field number for the "CoordinateUnitsType" field.</summary>
    public const int CoordinateUnitsTypeFieldNumber = 20;
    private uint coordinateUnitsType_;
    /// <summary>
    /// OPTIONAL
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CoordinateUnitsType {
      // When bit 1 is clear the getter returns the default 0, even if the backing field still
      // holds an older value left behind by ClearCoordinateUnitsType.
      get { if ((_hasBits0 & 1) != 0) { return coordinateUnitsType_; } else { return CoordinateUnitsTypeDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field as present, so an explicit 0 is still
        // written to the output and counted in the size.
        _hasBits0 |= 1;
        coordinateUnitsType_ = value;
      }
    }
    /// <summary>Gets whether the "CoordinateUnitsType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCoordinateUnitsType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "CoordinateUnitsType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCoordinateUnitsType() {
      // Only the presence bit is dropped; the backing value is kept but hidden by the getter,
      // which now returns the default.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "DiagnosticsParameters" field.</summary>
    public const int DiagnosticsParametersFieldNumber = 21;
    private global::Pb.Metadata.Annex.DiagnosticsParameters diagnosticsParameters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.DiagnosticsParameters DiagnosticsParameters {
      get { return diagnosticsParameters_; }
      set {
        diagnosticsParameters_ = value;
      }
    }

    /// <summary>Field number for the "IsRecordingDiagnosticsRequested" field.</summary>
    public const int IsRecordingDiagnosticsRequestedFieldNumber = 22;
    private bool isRecordingDiagnosticsRequested_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsRecordingDiagnosticsRequested {
      // Same presence scheme as CoordinateUnitsType, using bit 2: when the bit is clear the getter
      // returns false regardless of the stored value.
      get { if ((_hasBits0 & 2) != 0) { return isRecordingDiagnosticsRequested_; } else { return IsRecordingDiagnosticsRequestedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        isRecordingDiagnosticsRequested_ = value;
      }
    }
    /// <summary>Gets whether the "IsRecordingDiagnosticsRequested" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsRecordingDiagnosticsRequested {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "IsRecordingDiagnosticsRequested" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsRecordingDiagnosticsRequested() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AnalyticsParameters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AnalyticsParameters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with null on either side and compares nested messages by value, so two
      // absent fields are equal and an absent field differs from an empty one.
      if (!object.Equals(AnalyticsMode, other.AnalyticsMode)) return false;
      if (!object.Equals(Verbosity, other.Verbosity)) return false;
      if (!object.Equals(ResolutionParameters, other.ResolutionParameters)) return false;
      if (!object.Equals(AnomalyDetectionParameters, other.AnomalyDetectionParameters)) return false;
      if (!object.Equals(TamperDetectionParameters, other.TamperDetectionParameters)) return false;
      // Comparison goes through the getter, so an unset field and one explicitly set to 0 compare
      // equal here even though HasCoordinateUnitsType differs between them.
      if (CoordinateUnitsType != other.CoordinateUnitsType) return false;
      if (!object.Equals(DiagnosticsParameters, other.DiagnosticsParameters)) return false;
      if (IsRecordingDiagnosticsRequested != other.IsRecordingDiagnosticsRequested) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field. For example, with only
      // CoordinateUnitsType set to 5, the hash is 1 ^ 5 = 4. Because values set to 0 or false hash
      // to 0, this stays consistent with Equals.
      int hash = 1;
      if (analyticsMode_ != null) hash ^= AnalyticsMode.GetHashCode();
      if (verbosity_ != null) hash ^= Verbosity.GetHashCode();
      if (resolutionParameters_ != null) hash ^= ResolutionParameters.GetHashCode();
      if (anomalyDetectionParameters_ != null) hash ^= AnomalyDetectionParameters.GetHashCode();
      if (tamperDetectionParameters_ != null) hash ^= TamperDetectionParameters.GetHashCode();
      if (HasCoordinateUnitsType) hash ^= CoordinateUnitsType.GetHashCode();
      if (diagnosticsParameters_ != null) hash ^= DiagnosticsParameters.GetHashCode();
      if (HasIsRecordingDiagnosticsRequested) hash ^= IsRecordingDiagnosticsRequested.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form, which is meant for logging rather than for
      // round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands off to InternalWriteTo below, which does the actual field-by-field
      // encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (analyticsMode_ != null) {
        // Each tag is the field number shifted left by 3, ORed with the wire type. Field 8 with
        // wire type 2 (length-delimited) gives 8 << 3 | 2 = 66, which fits in one varint byte.
        output.WriteRawTag(66);
        output.WriteMessage(AnalyticsMode);
      }
      if (verbosity_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Verbosity);
      }
      if (resolutionParameters_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ResolutionParameters);
      }
      if (anomalyDetectionParameters_ != null) {
        // Field 16 gives tag 130, which exceeds 127 and so needs two varint bytes: the low 7 bits
        // (2) are emitted with the continuation bit set, giving 130, and the remaining 130 >> 7 =
        // 1 follows.
        output.WriteRawTag(130, 1);
        output.WriteMessage(AnomalyDetectionParameters);
      }
      if (tamperDetectionParameters_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(TamperDetectionParameters);
      }
      if (HasCoordinateUnitsType) {
        // Field 20 uses wire type 0 (varint): 20 << 3 = 160, encoded as 160 then 1. The field is
        // emitted only when its presence bit is set, so an explicit 0 is written but an unset
        // field is not.
        output.WriteRawTag(160, 1);
        output.WriteUInt32(CoordinateUnitsType);
      }
      if (diagnosticsParameters_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(DiagnosticsParameters);
      }
      if (HasIsRecordingDiagnosticsRequested) {
        // Field 22 as a varint gives tag 176, encoded as the two bytes 176 and 1, followed by the
        // boolean written as a single byte.
        output.WriteRawTag(176, 1);
        output.WriteBool(IsRecordingDiagnosticsRequested);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields, in the order they were collected.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo exactly, or callers that allocate buffers from this size will
      // be wrong. Fields 8, 9 and 12 cost 1 tag byte, and fields 16 and above cost 2.
      int size = 0;
      if (analyticsMode_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AnalyticsMode);
      }
      if (verbosity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Verbosity);
      }
      if (resolutionParameters_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResolutionParameters);
      }
      if (anomalyDetectionParameters_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AnomalyDetectionParameters);
      }
      if (tamperDetectionParameters_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TamperDetectionParameters);
      }
      if (HasCoordinateUnitsType) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CoordinateUnitsType);
      }
      if (diagnosticsParameters_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DiagnosticsParameters);
      }
      if (HasIsRecordingDiagnosticsRequested) {
        // A boolean always encodes as 2 tag bytes plus 1 value byte, so no size computation is
        // needed.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AnalyticsParameters other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Nested messages are merged recursively rather than replaced. If this side has none yet, an
      // empty instance is created first, so the result holds every field set in either message.
      if (other.analyticsMode_ != null) {
        if (analyticsMode_ == null) {
          AnalyticsMode = new global::Pb.Metadata.Annex.AnalyticsMode();
        }
        AnalyticsMode.MergeFrom(other.AnalyticsMode);
      }
      if (other.verbosity_ != null) {
        if (verbosity_ == null) {
          Verbosity = new global::Pb.Metadata.Annex.Verbosity();
        }
        Verbosity.MergeFrom(other.Verbosity);
      }
      if (other.resolutionParameters_ != null) {
        if (resolutionParameters_ == null) {
          ResolutionParameters = new global::Pb.Metadata.Annex.ResolutionParameters();
        }
        ResolutionParameters.MergeFrom(other.ResolutionParameters);
      }
      if (other.anomalyDetectionParameters_ != null) {
        if (anomalyDetectionParameters_ == null) {
          AnomalyDetectionParameters = new global::Pb.Metadata.Annex.AnomalyDetectionParameters();
        }
        AnomalyDetectionParameters.MergeFrom(other.AnomalyDetectionParameters);
      }
      if (other.tamperDetectionParameters_ != null) {
        if (tamperDetectionParameters_ == null) {
          TamperDetectionParameters = new global::Pb.Metadata.Annex.TamperDetectionParameters();
        }
        TamperDetectionParameters.MergeFrom(other.TamperDetectionParameters);
      }
      // Scalars are overwritten only when the other message marks them present; otherwise the
      // current value and presence bit are kept.
      if (other.HasCoordinateUnitsType) {
        CoordinateUnitsType = other.CoordinateUnitsType;
      }
      if (other.diagnosticsParameters_ != null) {
        if (diagnosticsParameters_ == null) {
          DiagnosticsParameters = new global::Pb.Metadata.Annex.DiagnosticsParameters();
        }
        DiagnosticsParameters.MergeFrom(other.DiagnosticsParameters);
      }
      if (other.HasIsRecordingDiagnosticsRequested) {
        IsRecordingDiagnosticsRequested = other.IsRecordingDiagnosticsRequested;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage passes control to InternalMergeFrom. Existing state is merged into, not
      // cleared, so parsing into a used instance combines old and new values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            // Any tag not listed below goes to the unknown set. This includes a known field number
            // arriving with an unexpected wire type; for example, field 8 sent as a varint (tag
            // 64) is not matched by case 66.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If the same nested field appears more than once, each occurrence merges into the same
          // instance instead of replacing it.
          case 66: {
            if (analyticsMode_ == null) {
              AnalyticsMode = new global::Pb.Metadata.Annex.AnalyticsMode();
            }
            input.ReadMessage(AnalyticsMode);
            break;
          }
          case 74: {
            if (verbosity_ == null) {
              Verbosity = new global::Pb.Metadata.Annex.Verbosity();
            }
            input.ReadMessage(Verbosity);
            break;
          }
          case 98: {
            if (resolutionParameters_ == null) {
              ResolutionParameters = new global::Pb.Metadata.Annex.ResolutionParameters();
            }
            input.ReadMessage(ResolutionParameters);
            break;
          }
          case 130: {
            if (anomalyDetectionParameters_ == null) {
              AnomalyDetectionParameters = new global::Pb.Metadata.Annex.AnomalyDetectionParameters();
            }
            input.ReadMessage(AnomalyDetectionParameters);
            break;
          }
          case 154: {
            if (tamperDetectionParameters_ == null) {
              TamperDetectionParameters = new global::Pb.Metadata.Annex.TamperDetectionParameters();
            }
            input.ReadMessage(TamperDetectionParameters);
            break;
          }
          case 160: {
            // Assigning through the setter sets presence bit 1; if the field repeats in the input,
            // the last value read wins.
            CoordinateUnitsType = input.ReadUInt32();
            break;
          }
          case 170: {
            if (diagnosticsParameters_ == null) {
              DiagnosticsParameters = new global::Pb.Metadata.Annex.DiagnosticsParameters();
            }
            input.ReadMessage(DiagnosticsParameters);
            break;
          }
          case 176: {
            // Goes through the setter so presence bit 2 is set even when the value read is false.
            IsRecordingDiagnosticsRequested = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser's factory supplies a fresh empty instance, into which each parse is merged.
    /// </summary>
    private static readonly pb::MessageParser<AnalyticsParameters> _parser = new pb::MessageParser<AnalyticsParameters>(() => new AnalyticsParameters());
    /// <summary>Container for the default value of field `CoordinateUnitsType`.</summary>
    private static readonly uint CoordinateUnitsTypeDefaultValue = 0U;
    /// <summary>Container for the default value of field `IsRecordingDiagnosticsRequested`.</summary>
    private static readonly bool IsRecordingDiagnosticsRequestedDefaultValue = false;

  }

}

#endregion Designer generated code
