/*
 * Holds one anomaly record as a protobuf message: an optional CommonContainer, two appendable
 * lists of Anomaly and AnomalyProfile entries, an optional uint learning-progress value that
 * tracks whether it was set, and an optional AnomalyDiagnostics message. Parsing enters through
 * Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom; writing goes from
 * WriteTo to InternalWriteTo, and CalculateSize must report exactly the number of bytes
 * InternalWriteTo produces. The set-or-unset state of the learning-progress value lives in
 * _hasBits0 and is shared by its getter, setter, Has and Clear members, the copy constructor,
 * hashing and serialization. Tags not recognised while parsing are kept in _unknownFields and
 * written back after the known fields.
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
/// Anomaly container
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class AnomalyContainer : pb::IMessage<AnomalyContainer>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared, reusable parser whose factory creates an empty instance for each parse before the
  /// input is merged into it.
  /// </summary>
  private static readonly pb::MessageParser<AnomalyContainer> _parser = new pb::MessageParser<AnomalyContainer>(() => new AnomalyContainer());
  /// <summary>
  /// Holds fields read with tags that InternalMergeFrom does not handle; it stays null until one
  /// appears, and each null check below treats null as nothing to write, size or hash.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 0 records whether AnomalyLearningProgress was assigned; it is the only bit used, so an
  /// assigned 0 stays distinct from an unset field.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<AnomalyContainer> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 picks this type out of the message types held by AnnexMetadataReflection.Descriptor,
    // so it has to keep pointing at the AnomalyContainer entry for reflection and JSON output to
    // describe the right fields.
    get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[5]; }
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
  public AnomalyContainer() {
    // Partial method hook; when no other part of the class implements it, the call is removed and
    // costs nothing.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyContainer(AnomalyContainer other) : this() {
    // Copying the presence bits keeps HasAnomalyLearningProgress the same in the copy, including
    // for an assigned 0.
    _hasBits0 = other._hasBits0;
    // Nested messages and lists are cloned rather than shared, so changing the copy leaves the
    // source untouched; a null nested message stays null.
    commonContainer_ = other.commonContainer_ != null ? other.commonContainer_.Clone() : null;
    anomalyCollection_ = other.anomalyCollection_.Clone();
    anomalyProfileCollection_ = other.anomalyProfileCollection_.Clone();
    anomalyLearningProgress_ = other.anomalyLearningProgress_;
    anomalyDiagnostics_ = other.anomalyDiagnostics_ != null ? other.anomalyDiagnostics_.Clone() : null;
    // Unknown fields are cloned too, so unrecognised data survives copying.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyContainer Clone() {
    return new AnomalyContainer(this);
  }

  /// <summary>Field number for the "commonContainer" field.</summary>
  public const int CommonContainerFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is absent; assigning null through the setter removes it from output, size
  /// and hash.
  /// </summary>
  private global::Pb.Metadata.Annex.CommonContainer commonContainer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Pb.Metadata.Annex.CommonContainer CommonContainer {
    get { return commonContainer_; }
    set {
      commonContainer_ = value;
    }
  }

  /// <summary>Field number for the "anomalyCollection" field.</summary>
  public const int AnomalyCollectionFieldNumber = 2;
  /// <summary>
  /// Codec for field 2 elements; 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 |
  /// 2), used for every element written and read.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Metadata.Annex.Anomaly> _repeated_anomalyCollection_codec
      = pb::FieldCodec.ForMessage(18, global::Pb.Metadata.Annex.Anomaly.Parser);
  /// <summary>
  /// Readonly with a getter-only property, so callers change this one list in place and it is never
  /// null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.Metadata.Annex.Anomaly> anomalyCollection_ = new pbc::RepeatedField<global::Pb.Metadata.Annex.Anomaly>();
  /// <summary>
  /// Dynamic anomaly collection
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Pb.Metadata.Annex.Anomaly> AnomalyCollection {
    get { return anomalyCollection_; }
  }

  /// <summary>Field number for the "anomalyProfileCollection" field.</summary>
  public const int AnomalyProfileCollectionFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with the length-delimited wire type (3 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Metadata.Annex.AnomalyProfile> _repeated_anomalyProfileCollection_codec
      = pb::FieldCodec.ForMessage(26, global::Pb.Metadata.Annex.AnomalyProfile.Parser);
  private readonly pbc::RepeatedField<global::Pb.Metadata.Annex.AnomalyProfile> anomalyProfileCollection_ = new pbc::RepeatedField<global::Pb.Metadata.Annex.AnomalyProfile>();
  /// <summary>
  /// Dynamic anomaly profile collection
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Pb.Metadata.Annex.AnomalyProfile> AnomalyProfileCollection {
    get { return anomalyProfileCollection_; }
  }

  /// <summary>Field number for the "anomalyLearningProgress" field.</summary>
  public const int AnomalyLearningProgressFieldNumber = 4;
  /// <summary>
  /// Returned by the getter whenever bit 0 of _hasBits0 is clear.
  /// </summary>
  private readonly static uint AnomalyLearningProgressDefaultValue = 0;

  private uint anomalyLearningProgress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint AnomalyLearningProgress {
    // Falls back to the default when unset, so the getter alone cannot tell unset from an explicit
    // 0; HasAnomalyLearningProgress makes that distinction.
    get { if ((_hasBits0 & 1) != 0) { return anomalyLearningProgress_; } else { return AnomalyLearningProgressDefaultValue; } }
    set {
      // Any assignment, including 0, marks the field present so it will be serialized.
      _hasBits0 |= 1;
      anomalyLearningProgress_ = value;
    }
  }
  /// <summary>Gets whether the "anomalyLearningProgress" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool HasAnomalyLearningProgress {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "anomalyLearningProgress" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearAnomalyLearningProgress() {
    // Only the presence bit is dropped; the stored number remains but is hidden by the getter and
    // skipped in output.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "anomalyDiagnostics" field.</summary>
  public const int AnomalyDiagnosticsFieldNumber = 5;
  private global::Pb.Metadata.Annex.AnomalyDiagnostics anomalyDiagnostics_;
  /// <summary>
  /// Anomaly diagnostics
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Pb.Metadata.Annex.AnomalyDiagnostics AnomalyDiagnostics {
    get { return anomalyDiagnostics_; }
    set {
      anomalyDiagnostics_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AnomalyContainer);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(AnomalyContainer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Nested messages compare by value through object.Equals, which also treats two nulls as
    // equal; the lists compare element by element in order.
    if (!object.Equals(CommonContainer, other.CommonContainer)) return false;
    if(!anomalyCollection_.Equals(other.anomalyCollection_)) return false;
    if(!anomalyProfileCollection_.Equals(other.anomalyProfileCollection_)) return false;
    // Compared through the getters, so an unset field and one explicitly set to 0 count as equal
    // here.
    if (AnomalyLearningProgress != other.AnomalyLearningProgress) return false;
    if (!object.Equals(AnomalyDiagnostics, other.AnomalyDiagnostics)) return false;
    // Unknown fields take part as well, so two messages that differ only in unrecognised data are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part; null nested messages and an unset progress value
    // add nothing.
    int hash = 1;
    if (commonContainer_ != null) hash ^= CommonContainer.GetHashCode();
    hash ^= anomalyCollection_.GetHashCode();
    hash ^= anomalyProfileCollection_.GetHashCode();
    if (HasAnomalyLearningProgress) hash ^= AnomalyLearningProgress.GetHashCode();
    if (anomalyDiagnostics_ != null) hash ^= AnomalyDiagnostics.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for debugging through the library's diagnostic formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the stream's raw-message path, which ends up in InternalWriteTo.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (commonContainer_ != null) {
      // Tag 10 is field 1 length-delimited; WriteMessage writes the nested message's length before
      // its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(CommonContainer);
    }
    // Each element is written with its own tag 18; an empty list writes nothing.
    anomalyCollection_.WriteTo(ref output, _repeated_anomalyCollection_codec);
    anomalyProfileCollection_.WriteTo(ref output, _repeated_anomalyProfileCollection_codec);
    if (HasAnomalyLearningProgress) {
      // Tag 32 is field 4 with the varint wire type (4 << 3 | 0), written only when the presence
      // bit is set.
      output.WriteRawTag(32);
      output.WriteUInt32(AnomalyLearningProgress);
    }
    if (anomalyDiagnostics_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(AnomalyDiagnostics);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after every known field.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (commonContainer_ != null) {
      // The 1 is the single tag byte, since every tag here is below 128; ComputeMessageSize adds
      // the length prefix, so a 5-byte nested message counts 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommonContainer);
    }
    size += anomalyCollection_.CalculateSize(_repeated_anomalyCollection_codec);
    size += anomalyProfileCollection_.CalculateSize(_repeated_anomalyProfileCollection_codec);
    if (HasAnomalyLearningProgress) {
      // For a value of 300 this adds 1 tag byte plus 2 varint bytes, giving 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AnomalyLearningProgress);
    }
    if (anomalyDiagnostics_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AnomalyDiagnostics);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(AnomalyContainer other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A nested message in the source is merged field by field into this one, created empty first
    // if missing, rather than replacing it.
    if (other.commonContainer_ != null) {
      if (commonContainer_ == null) {
        CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
      }
      CommonContainer.MergeFrom(other.CommonContainer);
    }
    // Lists are appended, so merging the same source twice duplicates its entries.
    anomalyCollection_.Add(other.anomalyCollection_);
    anomalyProfileCollection_.Add(other.anomalyProfileCollection_);
    // The number is overwritten only when the source has it set; an unset source keeps this
    // message's value.
    if (other.HasAnomalyLearningProgress) {
      AnomalyLearningProgress = other.AnomalyLearningProgress;
    }
    if (other.anomalyDiagnostics_ != null) {
      if (anomalyDiagnostics_ == null) {
        AnomalyDiagnostics = new global::Pb.Metadata.Annex.AnomalyDiagnostics();
      }
      AnomalyDiagnostics.MergeFrom(other.AnomalyDiagnostics);
    }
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
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored so they survive a parse and re-serialize round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated occurrence of field 1 merges into the message already read instead of
          // replacing it.
          if (commonContainer_ == null) {
            CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
          }
          input.ReadMessage(CommonContainer);
          break;
        }
        case 18: {
          // Each occurrence appends its entries, so the list grows across the whole input.
          anomalyCollection_.AddEntriesFrom(ref input, _repeated_anomalyCollection_codec);
          break;
        }
        case 26: {
          anomalyProfileCollection_.AddEntriesFrom(ref input, _repeated_anomalyProfileCollection_codec);
          break;
        }
        case 32: {
          // Goes through the setter, so parsing sets the presence bit even when the value read is
          // 0.
          AnomalyLearningProgress = input.ReadUInt32();
          break;
        }
        case 42: {
          // Field 5 follows the same merge-on-repeat rule as field 1.
          if (anomalyDiagnostics_ == null) {
            AnomalyDiagnostics = new global::Pb.Metadata.Annex.AnomalyDiagnostics();
          }
          input.ReadMessage(AnomalyDiagnostics);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
