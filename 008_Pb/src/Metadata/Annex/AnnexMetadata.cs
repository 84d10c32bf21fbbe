/*
 * Defines three protobuf message classes for the Google.Protobuf runtime. CameraParameters holds
 * two optional sub-messages: IntrinsicParameters and ExtrinsicParameters. IntrinsicParameters
 * pairs a presence-tracked float with an ActiveSensorDimensions sub-message. ExtrinsicParameters
 * pairs a SensorOrientation sub-message with a presence-tracked float. In each class the public
 * WriteTo and MergeFrom(CodedInputStream) hand the message to the stream, which calls back into
 * InternalWriteTo and InternalMergeFrom, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits. Each instance owns its sub-messages and unknown fields: Clone deep-copies
 * them, and MergeFrom folds another instance's set fields into them without discarding local
 * values.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Metadata.Annex {

  #region Messages
  /// <summary>
  /// camera intrinsic/extrinsic params
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class CameraParameters : pb::IMessage<CameraParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by every caller; its factory builds an empty CameraParameters that
    /// parsing then fills, so each parse returns a fresh instance with only the fields found in the
    /// input set.
    /// </summary>
    private static readonly pb::MessageParser<CameraParameters> _parser = new pb::MessageParser<CameraParameters>(() => new CameraParameters());
    /// <summary>
    /// Collects fields from the input whose tags this class does not handle. It stays null until
    /// the first such field arrives and is written back after the known fields, so unrecognized
    /// data survives a parse-then-serialize round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "intrinsic_parameters" field.</summary>
    public const int IntrinsicParametersFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent. Message fields have no has-bit; the reference itself marks
    /// presence, and nothing is written for a null value.
    /// </summary>
    private global::Pb.Metadata.Annex.IntrinsicParameters intrinsicParameters_;

    /// <summary>Field number for the "extrinsic_parameters" field.</summary>
    public const int ExtrinsicParametersFieldNumber = 2;
    /// <summary>
    /// Follows the same presence rule as the intrinsic field: null means field 2 is absent and is
    /// skipped when writing, hashing and sizing.
    /// </summary>
    private global::Pb.Metadata.Annex.ExtrinsicParameters extrinsicParameters_;

    /// <summary>
    /// Static entry point for parsing. It returns the single shared parser rather than building one
    /// per call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraParameters> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the reflection descriptor by position 15 in the file descriptor's MessageTypes
    /// list. The position, not the name, selects it, so it must stay in step with the order in
    /// which that list holds its messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[15]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves both sub-messages and the unknown-field set null, which gives an empty message;
    /// CalculateSize returns 0 for it and InternalWriteTo emits nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters() {
    }

    /// <summary>
    /// Deep copy: each non-null sub-message is cloned, so later changes to the copy's sub-messages
    /// leave the source untouched, and a null field stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters(CameraParameters other) : this() {
      intrinsicParameters_ = other.intrinsicParameters_ != null ? other.intrinsicParameters_.Clone() : null;
      extrinsicParameters_ = other.extrinsicParameters_ != null ? other.extrinsicParameters_.Clone() : null;
      // Unknown fields are carried over as well, so the copy writes the same unrecognized data as
      // the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent deep copy built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters Clone() {
      return new CameraParameters(this);
    }

    /// <summary>
    /// The getter returns the stored reference, not a copy, so edits made through it change this
    /// message. Assigning null removes field 1 from the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.IntrinsicParameters IntrinsicParameters {
      get { return intrinsicParameters_; }
      set {
        intrinsicParameters_ = value;
      }
    }

    /// <summary>
    /// Like IntrinsicParameters, this returns the live sub-message, and null marks field 2 as
    /// absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.ExtrinsicParameters ExtrinsicParameters {
      get { return extrinsicParameters_; }
      set {
        extrinsicParameters_ = value;
      }
    }

    /// <summary>
    /// Any argument that is not a CameraParameters becomes null through the as-cast, so the typed
    /// overload returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraParameters);
    }

    /// <summary>
    /// Checks for null and the same reference first, then compares each sub-message with
    /// object.Equals, which handles nulls and defers to the sub-message's own Equals. It compares
    /// the unknown fields last, so two messages that differ only in unrecognized data are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraParameters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(IntrinsicParameters, other.IntrinsicParameters)) return false;
      if (!object.Equals(ExtrinsicParameters, other.ExtrinsicParameters)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each present part; absent sub-messages contribute
      // nothing, which keeps equal messages at equal hashes.
      int hash = 1;
      if (intrinsicParameters_ != null) hash ^= IntrinsicParameters.GetHashCode();
      if (extrinsicParameters_ != null) hash ^= ExtrinsicParameters.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON; the DebuggerDisplay attribute on the class shows
      // this string in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the message to the stream, which calls back into InternalWriteTo to produce the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes present fields in ascending field number, then unknown fields. Tag 10 is field 1
      // shifted left three bits (8) plus wire type 2, length-delimited; WriteMessage then emits
      // the length prefix followed by the sub-message bytes.
      if (intrinsicParameters_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(IntrinsicParameters);
      }
      if (extrinsicParameters_ != null) {
        // Tag 18 is field 2 shifted left three bits (16) plus wire type 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(ExtrinsicParameters);
      }
      // Unknown fields go out after the known ones, in the form they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must count exactly the bytes InternalWriteTo emits, because callers use it to size buffers
    /// and length prefixes; adding or changing a field means updating both methods together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (intrinsicParameters_ != null) {
        // The 1 is the single-byte tag 10, and ComputeMessageSize adds the varint length prefix to
        // the sub-message's own size. For example, a 5-byte sub-message costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IntrinsicParameters);
      }
      if (extrinsicParameters_ != null) {
        // Tag 18 also fits in one byte, so field 2 is costed the same way as field 1.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtrinsicParameters);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraParameters other) {
      // A null argument leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Sub-messages are merged recursively, not replaced. A missing local sub-message is first
      // created empty, and then the other's set fields are merged into it, so fields set here but
      // not in the other survive.
      if (other.intrinsicParameters_ != null) {
        if (intrinsicParameters_ == null) {
          IntrinsicParameters = new global::Pb.Metadata.Annex.IntrinsicParameters();
        }
        IntrinsicParameters.MergeFrom(other.IntrinsicParameters);
      }
      if (other.extrinsicParameters_ != null) {
        if (extrinsicParameters_ == null) {
          ExtrinsicParameters = new global::Pb.Metadata.Annex.ExtrinsicParameters();
        }
        ExtrinsicParameters.MergeFrom(other.ExtrinsicParameters);
      }
      // Unknown fields from the other message are added to this one's set, which is created if it
      // was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads from the stream and merges into this instance through InternalMergeFrom, so existing
    /// values stay unless the input carries the same field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag other than 10 or 18 is kept in the unknown-field set instead of failing the
          // parse. This includes a known field number arriving with a different wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 1 appears more than once, later occurrences merge into the instance created
          // by the first rather than replacing it.
          case 10: {
            if (intrinsicParameters_ == null) {
              IntrinsicParameters = new global::Pb.Metadata.Annex.IntrinsicParameters();
            }
            input.ReadMessage(IntrinsicParameters);
            break;
          }
          // Field 2 follows the same merge-on-repeat rule as field 1.
          case 18: {
            if (extrinsicParameters_ == null) {
              ExtrinsicParameters = new global::Pb.Metadata.Annex.ExtrinsicParameters();
            }
            input.ReadMessage(ExtrinsicParameters);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// sensor intrinsics
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class IntrinsicParameters : pb::IMessage<IntrinsicParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory yields an empty IntrinsicParameters with no presence bits set.
    /// </summary>
    private static readonly pb::MessageParser<IntrinsicParameters> _parser = new pb::MessageParser<IntrinsicParameters>(() => new IntrinsicParameters());
    /// <summary>
    /// Holds unrecognized fields for round-tripping and stays null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 records whether focal_length_in_mm was explicitly set, because a float has no null to
    /// mark absence. No other bit is used in this class.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "focal_length_in_mm" field.</summary>
    public const int FocalLengthInMmFieldNumber = 1;
    /// <summary>
    /// The value the getter returns while bit 0 is clear.
    /// </summary>
    private readonly static float FocalLengthInMmDefaultValue = 0F;

    /// <summary>
    /// Raw storage that is only meaningful while bit 0 is set. ClearFocalLengthInMm leaves the old
    /// value here but hides it.
    /// </summary>
    private float focalLengthInMm_;

    /// <summary>Field number for the "sensor_dimensions" field.</summary>
    public const int SensorDimensionsFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; presence comes from the reference, not from _hasBits0.
    /// </summary>
    private global::Pb.Metadata.Annex.ActiveSensorDimensions sensorDimensions_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IntrinsicParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at position 16 of the same MessageTypes list, and it must match
      // that list's order.
      get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts with bit 0 clear and no sub-message, so FocalLengthInMm reads 0 and
    /// HasFocalLengthInMm is false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntrinsicParameters() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntrinsicParameters(IntrinsicParameters other) : this() {
      // The presence bits are copied along with the value, so the copy reports HasFocalLengthInMm
      // exactly as the source does, even for an explicit 0.
      _hasBits0 = other._hasBits0;
      focalLengthInMm_ = other.focalLengthInMm_;
      // The sensor dimensions sub-message is deep-cloned, not shared.
      sensorDimensions_ = other.sensorDimensions_ != null ? other.sensorDimensions_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent copy built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntrinsicParameters Clone() {
      return new IntrinsicParameters(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FocalLengthInMm {
      // While unset, the getter returns 0, so a read alone cannot tell an unset value from an
      // explicit 0; use HasFocalLengthInMm for that. The setter sets bit 0 for any value, 0
      // included, so an explicit 0 is still serialized.
      get { if ((_hasBits0 & 1) != 0) { return focalLengthInMm_; } else { return FocalLengthInMmDefaultValue; } }
      set {
        _hasBits0 |= 1;
        focalLengthInMm_ = value;
      }
    }
    /// <summary>Gets whether the "focal_length_in_mm" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFocalLengthInMm {
      // Tests bit 0 only; this is the check used by writing, sizing, hashing and merging.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "focal_length_in_mm" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFocalLengthInMm() {
      // Clears bit 0 without touching the stored float, so the getter falls back to 0 and the
      // field is no longer written.
      _hasBits0 &= ~1;
    }

    /// <summary>
    /// Returns the live sub-message; null removes field 2 from the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.ActiveSensorDimensions SensorDimensions {
      get { return sensorDimensions_; }
      set {
        sensorDimensions_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-matching types are cast to null and compare as unequal.
      return Equals(other as IntrinsicParameters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IntrinsicParameters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared by bit pattern, so a NaN equals a NaN with the same bits, while 0.0
      // and -0.0 differ. The comparison goes through the getter, so an unset value compares the
      // same as an explicit 0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FocalLengthInMm, other.FocalLengthInMm)) return false;
      // The sub-message is compared with null-aware object.Equals, which defers to the
      // sub-message's own Equals.
      if (!object.Equals(SensorDimensions, other.SensorDimensions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part. The focal length contributes only while bit 0
      // is set, hashed by its bit pattern to match the equality rule above.
      int hash = 1;
      if (HasFocalLengthInMm) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FocalLengthInMm);
      if (sensorDimensions_ != null) hash ^= SensorDimensions.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces diagnostic JSON, which the debugger display also uses.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the stream, which calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 13 is field 1 (8) plus wire type 5, fixed 32-bit; WriteFloat emits the 4-byte
      // little-endian IEEE value. The field is written whenever bit 0 is set, including for 0.
      if (HasFocalLengthInMm) {
        output.WriteRawTag(13);
        output.WriteFloat(FocalLengthInMm);
      }
      if (sensorDimensions_ != null) {
        // Tag 18 is field 2 (16) plus wire type 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(SensorDimensions);
      }
      // Unknown fields are written last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must stay byte-for-byte in step with InternalWriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasFocalLengthInMm) {
        // One tag byte plus four fixed bytes: a set focal length always costs 5 bytes, whatever
        // its value.
        size += 1 + 4;
      }
      if (sensorDimensions_ != null) {
        // Costs a one-byte tag plus the sub-message size with its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SensorDimensions);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IntrinsicParameters other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The focal length is copied only when the other message has it set, so an unset value never
      // overwrites a local one. For example, a local 35 with the other unset stays 35, but the
      // other set to 0 makes it 0.
      if (other.HasFocalLengthInMm) {
        FocalLengthInMm = other.FocalLengthInMm;
      }
      // The sensor dimensions are merged recursively into a local instance, which is created empty
      // first if absent.
      if (other.sensorDimensions_ != null) {
        if (sensorDimensions_ == null) {
          SensorDimensions = new global::Pb.Metadata.Annex.ActiveSensorDimensions();
        }
        SensorDimensions.MergeFrom(other.SensorDimensions);
      }
      // Unknown fields are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from the stream into this instance, keeping existing values the input does not
      // overwrite.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input or at the length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unhandled tags are preserved as unknown fields.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each occurrence overwrites the previous one, so the last value in the input wins, and
          // the setter marks bit 0.
          case 13: {
            FocalLengthInMm = input.ReadFloat();
            break;
          }
          // Repeated occurrences merge into one ActiveSensorDimensions instance.
          case 18: {
            if (sensorDimensions_ == null) {
              SensorDimensions = new global::Pb.Metadata.Annex.ActiveSensorDimensions();
            }
            input.ReadMessage(SensorDimensions);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// sensor extrinsics
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ExtrinsicParameters : pb::IMessage<ExtrinsicParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that yields an empty ExtrinsicParameters with its presence bit clear.
    /// </summary>
    private static readonly pb::MessageParser<ExtrinsicParameters> _parser = new pb::MessageParser<ExtrinsicParameters>(() => new ExtrinsicParameters());
    /// <summary>
    /// Holds unrecognized fields and stays null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 here tracks camera_height_in_meters; the sub-message field does not use it.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "sensor_orientation" field.</summary>
    public const int SensorOrientationFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent.
    /// </summary>
    private global::Pb.Metadata.Annex.SensorOrientation sensorOrientation_;

    /// <summary>Field number for the "camera_height_in_meters" field.</summary>
    public const int CameraHeightInMetersFieldNumber = 2;
    /// <summary>
    /// The value the height getter returns while bit 0 is clear.
    /// </summary>
    private readonly static float CameraHeightInMetersDefaultValue = 0F;

    /// <summary>
    /// Raw height storage that is only meaningful while bit 0 is set.
    /// </summary>
    private float cameraHeightInMeters_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ExtrinsicParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at position 17 of the MessageTypes list, and it must follow that
      // list's order.
      get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts empty: no orientation, and the height reads 0 with HasCameraHeightInMeters false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtrinsicParameters() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtrinsicParameters(ExtrinsicParameters other) : this() {
      // Presence bits are copied with the value so the copy's HasCameraHeightInMeters matches the
      // source.
      _hasBits0 = other._hasBits0;
      // The orientation sub-message is deep-cloned, so the copy and the source do not share it.
      sensorOrientation_ = other.sensorOrientation_ != null ? other.sensorOrientation_.Clone() : null;
      cameraHeightInMeters_ = other.cameraHeightInMeters_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent copy built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExtrinsicParameters Clone() {
      return new ExtrinsicParameters(this);
    }

    /// <summary>
    /// Returns the live sub-message; assigning null drops field 1 from the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Metadata.Annex.SensorOrientation SensorOrientation {
      get { return sensorOrientation_; }
      set {
        sensorOrientation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CameraHeightInMeters {
      // Reads 0 while unset; the setter marks bit 0 for any value, so an explicit 0 is still
      // written.
      get { if ((_hasBits0 & 1) != 0) { return cameraHeightInMeters_; } else { return CameraHeightInMetersDefaultValue; } }
      set {
        _hasBits0 |= 1;
        cameraHeightInMeters_ = value;
      }
    }
    /// <summary>Gets whether the "camera_height_in_meters" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCameraHeightInMeters {
      // Tests bit 0, which decides whether the height is written, sized, hashed and merged.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "camera_height_in_meters" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCameraHeightInMeters() {
      // Clears only the presence bit; the old height stays stored but hidden and is no longer
      // serialized.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-matching types become null and compare as unequal.
      return Equals(other as ExtrinsicParameters);
    }

    /// <summary>
    /// Compares the orientation with null-aware object.Equals, then the height by bit pattern
    /// through its getter, so an unset height compares like an explicit 0 and 0.0 differs from
    /// -0.0, and finally the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ExtrinsicParameters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SensorOrientation, other.SensorOrientation)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CameraHeightInMeters, other.CameraHeightInMeters)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the orientation when present and the height's bit-pattern hash
      // only when bit 0 is set.
      int hash = 1;
      if (sensorOrientation_ != null) hash ^= SensorOrientation.GetHashCode();
      if (HasCameraHeightInMeters) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CameraHeightInMeters);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces diagnostic JSON, which the debugger display also uses.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the stream, which calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (sensorOrientation_ != null) {
        // Tag 10 is field 1 (8) plus wire type 2; the sub-message is written with its length
        // prefix.
        output.WriteRawTag(10);
        output.WriteMessage(SensorOrientation);
      }
      if (HasCameraHeightInMeters) {
        // Tag 21 is field 2 (16) plus wire type 5, fixed 32-bit, followed by the 4-byte float.
        output.WriteRawTag(21);
        output.WriteFloat(CameraHeightInMeters);
      }
      // Unknown fields are written after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (sensorOrientation_ != null) {
        // Costs a one-byte tag plus the sub-message size including its varint length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SensorOrientation);
      }
      if (HasCameraHeightInMeters) {
        // One tag byte plus four fixed bytes, so a set height always costs 5 bytes.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ExtrinsicParameters other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The orientation is merged recursively, with a local instance created empty if missing, so
      // locally set orientation fields the other lacks are kept.
      if (other.sensorOrientation_ != null) {
        if (sensorOrientation_ == null) {
          SensorOrientation = new global::Pb.Metadata.Annex.SensorOrientation();
        }
        SensorOrientation.MergeFrom(other.SensorOrientation);
      }
      // The height is copied only when set in the other message. For example, a local 1.5 with the
      // other unset stays 1.5, while the other set to 2 makes it 2.
      if (other.HasCameraHeightInMeters) {
        CameraHeightInMeters = other.CameraHeightInMeters;
      }
      // Unknown fields from the other message are added to this one's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses from the stream into this instance through InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Subject to generator change")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "May not be triggered")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input or at the length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags other than 10 and 21 are kept as unknown fields.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Repeated occurrences of field 1 merge into the same SensorOrientation instance.
          case 10: {
            if (sensorOrientation_ == null) {
              SensorOrientation = new global::Pb.Metadata.Annex.SensorOrientation();
            }
            input.ReadMessage(SensorOrientation);
            break;
          }
          // Each height occurrence overwrites the last, and the setter marks bit 0, so the final
          // value in the input wins.
          case 21: {
            CameraHeightInMeters = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
