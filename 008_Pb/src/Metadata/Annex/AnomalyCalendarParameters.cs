/*
 * Holds a list of ActivityPatternTime messages and converts it to and from the protocol buffer
 * wire format. Writing goes from WriteTo through the output stream's WriteRawMessage into
 * InternalWriteTo. Reading goes from MergeFrom(CodedInputStream) or Parser through ReadRawMessage
 * into InternalMergeFrom. Both directions use the one codec for field 1. Fields the parser does
 * not recognise are kept in _unknownFields and written back after the list, so a round trip
 * preserves them.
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
public sealed class AnomalyCalendarParameters : pb::IMessage<AnomalyCalendarParameters>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser's factory creates an empty instance for each parse and the input is merged
  /// into it, so input with no field 1 gives an empty list.
  /// </summary>
  private static readonly pb::MessageParser<AnomalyCalendarParameters> _parser = new pb::MessageParser<AnomalyCalendarParameters>(() => new AnomalyCalendarParameters());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; hashing, sizing and writing check
  /// it for null first, so a null set adds nothing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<AnomalyCalendarParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 59 selects this message's entry from the annex metadata file's list of message types,
    // so it must match that list's order.
    get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[59]; }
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
  public AnomalyCalendarParameters() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyCalendarParameters(AnomalyCalendarParameters other) : this() {
    // The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    // the source's list as it was.
    activityPatternTimes_ = other.activityPatternTimes_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AnomalyCalendarParameters Clone() {
    return new AnomalyCalendarParameters(this);
  }

  /// <summary>Field number for the "activity_pattern_times" field.</summary>
  public const int ActivityPatternTimesFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each element is written as its own
  /// length-prefixed record under that tag; this one codec drives writing, sizing and reading.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.Metadata.Annex.ActivityPatternTime> _repeated_activityPatternTimes_codec
      = pb::FieldCodec.ForMessage(10, global::Pb.Metadata.Annex.ActivityPatternTime.Parser);
  /// <summary>
  /// Readonly and never null: callers change the contents through the property but cannot replace
  /// the list, and an empty list writes no bytes.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.Metadata.Annex.ActivityPatternTime> activityPatternTimes_ = new pbc::RepeatedField<global::Pb.Metadata.Annex.ActivityPatternTime>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Pb.Metadata.Annex.ActivityPatternTime> ActivityPatternTimes {
    get { return activityPatternTimes_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AnomalyCalendarParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(AnomalyCalendarParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares element by element in order, so the same items in another order make
    // the two messages unequal.
    if(!activityPatternTimes_.Equals(other.activityPatternTimes_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the list's hash, then the unknown fields only when some exist.
    int hash = 1;
    hash ^= activityPatternTimes_.GetHashCode();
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
    // Elements go out in list order, each with tag 10 and a length prefix; unknown fields follow
    // after all of them.
    activityPatternTimes_.WriteTo(ref output, _repeated_activityPatternTimes_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Counts the tag byte, the length prefix and the body of each element; an empty list adds 0.
    size += activityPatternTimes_.CalculateSize(_repeated_activityPatternTimes_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(AnomalyCalendarParameters other) {
    if (other == null) {
      return;
    }
    // Appends the other list's elements after the existing ones instead of replacing them, so
    // merging the same source twice leaves each of its elements in the list twice.
    activityPatternTimes_.Add(other.activityPatternTimes_);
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
    // ReadTag yields 0 when this message's input runs out, which ends the loop; any tag without a
    // case below goes to the default branch.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unrecognised field is stored with its raw data so that InternalWriteTo can write it
          // back unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each occurrence of tag 10 parses one more element and appends it, so records spread
          // through the input keep their order.
          activityPatternTimes_.AddEntriesFrom(ref input, _repeated_activityPatternTimes_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
