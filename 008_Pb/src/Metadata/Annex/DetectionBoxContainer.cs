/*
 * Holds a detection-box record as a protobuf message: an optional CommonContainer, an appendable
 * list of Object entries, and optional ObjectDetectionDiagnostics and HumanHeightCalibration
 * messages. Parser and MergeFrom(CodedInputStream) route into InternalMergeFrom, while WriteTo
 * routes into InternalWriteTo, whose byte count CalculateSize must reproduce exactly. Each field
 * is either a nested message whose presence is shown by a non-null reference or a list, so no
 * presence bits are kept. Unrecognised tags are collected in _unknownFields during parsing and
 * emitted after the known fields.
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
/// Dynamic object detection container
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class DetectionBoxContainer : pb::IMessage<DetectionBoxContainer>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; each parse starts from a fresh empty instance built by this factory.
  /// </summary>
  private static readonly pb::MessageParser<DetectionBoxContainer> _parser = new pb::MessageParser<DetectionBoxContainer>(() => new DetectionBoxContainer());
  /// <summary>
  /// Stays null until parsing meets a tag not handled below; null checks treat it as empty for
  /// writing, sizing and hashing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<DetectionBoxContainer> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 selects this type from the message types of AnnexMetadataReflection.Descriptor and
    // has to keep pointing at the DetectionBoxContainer entry.
    get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[4]; }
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
  public DetectionBoxContainer() {
    // Partial method hook that disappears from the build unless another part of the class
    // implements it.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public DetectionBoxContainer(DetectionBoxContainer other) : this() {
    // Each nested message is deep-cloned when present and left null otherwise, and the list is
    // cloned, so the copy shares no nested message or list with the source.
    commonContainer_ = other.commonContainer_ != null ? other.commonContainer_.Clone() : null;
    objectCollection_ = other.objectCollection_.Clone();
    objectDetectionDiagnostics_ = other.objectDetectionDiagnostics_ != null ? other.objectDetectionDiagnostics_.Clone() : null;
    humanHeightCalibration_ = other.humanHeightCalibration_ != null ? other.humanHeightCalibration_.Clone() : null;
    // Unknown fields are cloned as well, so unrecognised data survives copying.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public DetectionBoxContainer Clone() {
    return new DetectionBoxContainer(this);
  }

  /// <summary>Field number for the "commonContainer" field.</summary>
  public const int CommonContainerFieldNumber = 1;
  /// <summary>
  /// Presence of field 1 is the reference itself: null means absent and is skipped when writing,
  /// sizing and hashing.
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

  /// <summary>Field number for the "objectCollection" field.</summary>
  public const int ObjectCollectionFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2), applied to every
  /// element written and read.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Metadata.Annex.Object> _repeated_objectCollection_codec
      = pb::FieldCodec.ForMessage(18, global::Pb.Metadata.Annex.Object.Parser);
  /// <summary>
  /// Never null and has no setter; callers add and remove elements on this one instance.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.Metadata.Annex.Object> objectCollection_ = new pbc::RepeatedField<global::Pb.Metadata.Annex.Object>();
  /// <summary>
  /// Dynamic object collection
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Pb.Metadata.Annex.Object> ObjectCollection {
    get { return objectCollection_; }
  }

  /// <summary>Field number for the "objectDetectionDiagnostics" field.</summary>
  public const int ObjectDetectionDiagnosticsFieldNumber = 3;
  /// <summary>
  /// Field 3; null means absent, and assigning null through the property removes it.
  /// </summary>
  private global::Pb.Metadata.Annex.ObjectDetectionDiagnostics objectDetectionDiagnostics_;
  /// <summary>
  /// Dynamic object detection diagnostics
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Pb.Metadata.Annex.ObjectDetectionDiagnostics ObjectDetectionDiagnostics {
    get { return objectDetectionDiagnostics_; }
    set {
      objectDetectionDiagnostics_ = value;
    }
  }

  /// <summary>Field number for the "humanHeightCalibration" field.</summary>
  public const int HumanHeightCalibrationFieldNumber = 4;
  /// <summary>
  /// Field 4, written under tag 34 (4 &lt;&lt; 3 | 2); null means absent.
  /// </summary>
  private global::Pb.Metadata.Annex.HumanHeightCalibration humanHeightCalibration_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Pb.Metadata.Annex.HumanHeightCalibration HumanHeightCalibration {
    get { return humanHeightCalibration_; }
    set {
      humanHeightCalibration_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as DetectionBoxContainer);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(DetectionBoxContainer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Nested messages compare by value, with two nulls counting as equal; the list compares
    // element by element in order.
    if (!object.Equals(CommonContainer, other.CommonContainer)) return false;
    if(!objectCollection_.Equals(other.objectCollection_)) return false;
    if (!object.Equals(ObjectDetectionDiagnostics, other.ObjectDetectionDiagnostics)) return false;
    if (!object.Equals(HumanHeightCalibration, other.HumanHeightCalibration)) return false;
    // Unknown fields count too, so messages differing only in unrecognised data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part; null nested messages contribute nothing, so two
    // messages with the same nulls hash alike.
    int hash = 1;
    if (commonContainer_ != null) hash ^= CommonContainer.GetHashCode();
    hash ^= objectCollection_.GetHashCode();
    if (objectDetectionDiagnostics_ != null) hash ^= ObjectDetectionDiagnostics.GetHashCode();
    if (humanHeightCalibration_ != null) hash ^= HumanHeightCalibration.GetHashCode();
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
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (commonContainer_ != null) {
      // Tag 10 is field 1 length-delimited; WriteMessage puts the nested length before the nested
      // bytes.
      output.WriteRawTag(10);
      output.WriteMessage(CommonContainer);
    }
    // Each element is written with its own tag 18; an empty list writes nothing.
    objectCollection_.WriteTo(ref output, _repeated_objectCollection_codec);
    if (objectDetectionDiagnostics_ != null) {
      // Tag 26 is field 3 length-delimited.
      output.WriteRawTag(26);
      output.WriteMessage(ObjectDetectionDiagnostics);
    }
    if (humanHeightCalibration_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(HumanHeightCalibration);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after every known field.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (commonContainer_ != null) {
      // One tag byte plus the length-prefixed nested size; a 10-byte nested message adds 1 + 1 +
      // 10 = 12, matching what InternalWriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommonContainer);
    }
    // Sums tag, length prefix and body for every element, and gives zero for an empty list.
    size += objectCollection_.CalculateSize(_repeated_objectCollection_codec);
    if (objectDetectionDiagnostics_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectDetectionDiagnostics);
    }
    if (humanHeightCalibration_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HumanHeightCalibration);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(DetectionBoxContainer other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A nested message present in the source is merged into this one, created empty first if
    // missing, so fields set here but not in the source are kept.
    if (other.commonContainer_ != null) {
      if (commonContainer_ == null) {
        CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
      }
      CommonContainer.MergeFrom(other.CommonContainer);
    }
    // Entries are appended, so merging the same source twice duplicates them.
    objectCollection_.Add(other.objectCollection_);
    if (other.objectDetectionDiagnostics_ != null) {
      if (objectDetectionDiagnostics_ == null) {
        ObjectDetectionDiagnostics = new global::Pb.Metadata.Annex.ObjectDetectionDiagnostics();
      }
      ObjectDetectionDiagnostics.MergeFrom(other.ObjectDetectionDiagnostics);
    }
    if (other.humanHeightCalibration_ != null) {
      if (humanHeightCalibration_ == null) {
        HumanHeightCalibration = new global::Pb.Metadata.Annex.HumanHeightCalibration();
      }
      HumanHeightCalibration.MergeFrom(other.HumanHeightCalibration);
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
    // A tag of 0 marks the end of the input and ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are kept so they are written back on the next serialization.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Repeated occurrences of a message field merge into the instance already read rather
          // than replacing it.
          if (commonContainer_ == null) {
            CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
          }
          input.ReadMessage(CommonContainer);
          break;
        }
        case 18: {
          // Appends this occurrence's entries to the list.
          objectCollection_.AddEntriesFrom(ref input, _repeated_objectCollection_codec);
          break;
        }
        case 26: {
          if (objectDetectionDiagnostics_ == null) {
            ObjectDetectionDiagnostics = new global::Pb.Metadata.Annex.ObjectDetectionDiagnostics();
          }
          input.ReadMessage(ObjectDetectionDiagnostics);
          break;
        }
        case 34: {
          // Field 4 under tag 34 follows the same merge-on-repeat rule.
          if (humanHeightCalibration_ == null) {
            HumanHeightCalibration = new global::Pb.Metadata.Annex.HumanHeightCalibration();
          }
          input.ReadMessage(HumanHeightCalibration);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
