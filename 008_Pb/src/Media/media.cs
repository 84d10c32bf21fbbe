/*
 * Defines two protocol buffer message classes for media data. MetaData holds one optional media
 * category enum plus extension fields, and RoiState holds nine optional scalar fields: six floats,
 * two aspect floats and one bool. Each class records which fields are set as bits in its private
 * _hasBits0. Getters return a default when a bit is clear, and writing, sizing, hashing and
 * merging skip unset fields. Writing runs WriteTo, then WriteRawMessage, then InternalWriteTo, and
 * reading runs MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom, which
 * keeps unmatched fields in _unknownFields so they are written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Media {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class MetaData : pb::IExtendableMessage<MetaData>, pb::IBufferMessage {
  /// <summary>
  /// The parser calls this factory to get a fresh, empty MetaData for each parse and then merges
  /// the input bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<MetaData> _parser = new pb::MessageParser<MetaData>(() => new MetaData());
  /// <summary>
  /// Stays null until parsing meets a field this class does not match. Once filled, it is compared,
  /// hashed, sized and written with the known fields, so those bytes survive a read-write round
  /// trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 0 (value 1) is used here, and it marks MediaCategory as explicitly set.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MetaData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up position 65 in the media file's message list. The list in MediaReflection must keep
    // MetaData at that index, or reflection and JSON formatting will describe the wrong message.
    get { return global::Pb.Media.MediaReflection.Descriptor.MessageTypes[65]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface member returns the same static descriptor, so code that holds only an
    // IMessage sees the same type information.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaData() {
    // A partial hook. If no other part of this partial class implements OnConstruction, the call
    // compiles to nothing.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaData(MetaData other) : this() {
    // Presence bits are copied along with the value, so a field that was unset in the source stays
    // unset in the copy. The chained this() runs OnConstruction before any copying.
    _hasBits0 = other._hasBits0;
    mediaCategory_ = other.mediaCategory_;
    // Unknown fields and extensions go through the library Clone helpers instead of being assigned
    // by reference.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    _extensions = pb::ExtensionSet.Clone(other._extensions);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MetaData Clone() {
    // Clone delegates to the copy constructor, so both copy the same state.
    return new MetaData(this);
  }

  /// <summary>Field number for the "mediaCategory" field.</summary>
  public const int MediaCategoryFieldNumber = 1;
  /// <summary>
  /// The getter returns this value whenever bit 1 is clear, including on a freshly built message.
  /// </summary>
  private readonly static global::Pb.Media.MediaCategory MediaCategoryDefaultValue = global::Pb.Media.MediaCategory.Unknown;

  private global::Pb.Media.MediaCategory mediaCategory_;
  /// <summary>
  /// 媒体类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Media.MediaCategory MediaCategory {
    // With _hasBits0 at 0, the getter returns Unknown whatever mediaCategory_ holds. Setting
    // Unknown explicitly still sets the bit, so HasMediaCategory turns true and the field is
    // written.
    get { if ((_hasBits0 & 1) != 0) { return mediaCategory_; } else { return MediaCategoryDefaultValue; } }
    set {
      // The setter marks the field present before storing it, which is how an explicit default
      // gets told apart from an absent one.
      _hasBits0 |= 1;
      mediaCategory_ = value;
    }
  }
  /// <summary>Gets whether the "mediaCategory" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasMediaCategory {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "mediaCategory" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearMediaCategory() {
    // Clearing drops only the presence bit. The old value stays in mediaCategory_, but the getter
    // hides it and serialization skips it.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Any object that is not a MetaData casts to null, so the typed overload returns false for it.
    return Equals(other as MetaData);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MetaData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // This compares the values the getters return, so an unset field is compared as its default
    // value.
    if (MediaCategory != other.MediaCategory) return false;
    // The static object.Equals treats two null extension sets as equal, and it treats null against
    // a non-null set as unequal.
    if (!Equals(_extensions, other._extensions)) {
      return false;
    }
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only the parts that are present. An unset category, no
    // extensions and no unknown fields leave it at 1.
    int hash = 1;
    if (HasMediaCategory) hash ^= MediaCategory.GetHashCode();
    if (_extensions != null) {
      hash ^= _extensions.GetHashCode();
    }
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Returns JSON text from the library's diagnostic formatter, which is meant for debugging and
    // logging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage on an IBufferMessage calls InternalWriteTo below, so the two write paths
    // share one encoder.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasMediaCategory) {
      // Tag 8 is field number 1 shifted left by three bits, OR'd with wire type 0 (varint):
      // (1<<3)|0 = 8.
      output.WriteRawTag(8);
      output.WriteEnum((int) MediaCategory);
    }
    // Extensions are written after the known field and before unknown fields. Parsing accepts
    // fields in any order, so this order only affects the byte layout.
    if (_extensions != null) {
      _extensions.WriteTo(ref output);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasMediaCategory) {
      // The size is one byte for tag 8 plus the varint length of the enum's integer value. For
      // example, a value of 3 costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MediaCategory);
    }
    if (_extensions != null) {
      size += _extensions.CalculateSize();
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MetaData other) {
    // Merging from null does nothing and does not throw.
    if (other == null) {
      return;
    }
    // Only fields marked present in other are copied, so an unset field in other never overwrites
    // a value already set here.
    if (other.HasMediaCategory) {
      MediaCategory = other.MediaCategory;
    }
    // The extension set is passed by ref because the merge may need to allocate it when this
    // message has none yet.
    pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
    // The merge returns the resulting set, which is stored back, because _unknownFields may start
    // out null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls InternalMergeFrom below. Values already set here stay unless the input
    // carries the same field.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, and that
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch (tag) {
        default:
          // Unmatched tags first go to any extension registered in the parse context. If none
          // claims the tag, the field is kept raw in _unknownFields.
          if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // ReadEnum gives a raw int. The cast keeps numbers outside the declared members as they
          // are. A repeated tag 8 overwrites the earlier value, so the last one wins.
          MediaCategory = (global::Pb.Media.MediaCategory) input.ReadEnum();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Stays null until an extension is set, initialized, or parsed. Each helper below takes it by
  /// ref so it can be created on demand.
  /// </summary>
  private pb::ExtensionSet<MetaData> _extensions;
  private pb::ExtensionSet<MetaData> _Extensions {
    get { return _extensions; }
  }
  /// <summary>
  /// Returns the extension's stored value, or the extension's own default when it is absent.
  /// </summary>
  public TValue GetExtension<TValue>(pb::Extension<MetaData, TValue> extension) {
    return pb::ExtensionSet.Get(ref _extensions, extension);
  }
  public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<MetaData, TValue> extension) {
    return pb::ExtensionSet.Get(ref _extensions, extension);
  }
  /// <summary>
  /// Unlike GetExtension, this stores a new empty repeated field when none exists, so items added
  /// to the result stay on the message.
  /// </summary>
  public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<MetaData, TValue> extension) {
    return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
  }
  /// <summary>
  /// Set creates the extension set on the first call and then records the value for this extension.
  /// </summary>
  public void SetExtension<TValue>(pb::Extension<MetaData, TValue> extension, TValue value) {
    pb::ExtensionSet.Set(ref _extensions, extension, value);
  }
  /// <summary>
  /// Reports whether a value for this extension is stored, not whether it differs from the
  /// extension's default.
  /// </summary>
  public bool HasExtension<TValue>(pb::Extension<MetaData, TValue> extension) {
    return pb::ExtensionSet.Has(ref _extensions, extension);
  }
  public void ClearExtension<TValue>(pb::Extension<MetaData, TValue> extension) {
    // Removing an extension leaves the other extensions in the set as they are.
    pb::ExtensionSet.Clear(ref _extensions, extension);
  }
  public void ClearExtension<TValue>(pb::RepeatedExtension<MetaData, TValue> extension) {
    pb::ExtensionSet.Clear(ref _extensions, extension);
  }
}

/// <summary>
/// * ROI 状态 (SetRoiStateCmd) *
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class RoiState : pb::IMessage<RoiState>, pb::IBufferMessage {
  /// <summary>
  /// Supplies a new empty RoiState for each parse, into which the input is then merged.
  /// </summary>
  private static readonly pb::MessageParser<RoiState> _parser = new pb::MessageParser<RoiState>(() => new RoiState());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Nine bits are used, one per field in declaration order: Nx=1, Ny=2, Nz=4, Tx=8, Ty=16, Tz=32,
  /// InputAspect=64, OutputAspect=128, AspectCorrection=256.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<RoiState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Reads position 66 of the media file's message list, which must hold RoiState for the
    // descriptor to match.
    get { return global::Pb.Media.MediaReflection.Descriptor.MessageTypes[66]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RoiState() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RoiState(RoiState other) : this() {
    // Copies every backing field and the presence bits together. This message has no extension
    // set, so only unknown fields need the library clone.
    _hasBits0 = other._hasBits0;
    nx_ = other.nx_;
    ny_ = other.ny_;
    nz_ = other.nz_;
    tx_ = other.tx_;
    ty_ = other.ty_;
    tz_ = other.tz_;
    inputAspect_ = other.inputAspect_;
    outputAspect_ = other.outputAspect_;
    aspectCorrection_ = other.aspectCorrection_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RoiState Clone() {
    return new RoiState(this);
  }

  /// <summary>Field number for the "nx" field.</summary>
  public const int NxFieldNumber = 1;
  /// <summary>
  /// Every float default here is 0F, so an unset field and one set to zero read the same. Only the
  /// Has properties tell them apart.
  /// </summary>
  private readonly static float NxDefaultValue = 0F;

  private float nx_;
  /// <summary>
  /// Unity 回传的朝向向量与平移向量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Nx {
    // The same pattern repeats for each field with its own bit. Reading checks the bit, and
    // writing sets the bit and then stores the value.
    get { if ((_hasBits0 & 1) != 0) { return nx_; } else { return NxDefaultValue; } }
    set {
      _hasBits0 |= 1;
      nx_ = value;
    }
  }
  /// <summary>Gets whether the "nx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNx {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "nx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNx() {
    // Clearing Nx when both Nx and Ny are set turns _hasBits0 from 3 into 2 and leaves Ny's bit
    // alone.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "ny" field.</summary>
  public const int NyFieldNumber = 2;
  private readonly static float NyDefaultValue = 0F;

  private float ny_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Ny {
    get { if ((_hasBits0 & 2) != 0) { return ny_; } else { return NyDefaultValue; } }
    set {
      _hasBits0 |= 2;
      ny_ = value;
    }
  }
  /// <summary>Gets whether the "ny" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNy {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "ny" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNy() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "nz" field.</summary>
  public const int NzFieldNumber = 3;
  private readonly static float NzDefaultValue = 0F;

  private float nz_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Nz {
    get { if ((_hasBits0 & 4) != 0) { return nz_; } else { return NzDefaultValue; } }
    set {
      _hasBits0 |= 4;
      nz_ = value;
    }
  }
  /// <summary>Gets whether the "nz" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNz {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "nz" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNz() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "tx" field.</summary>
  public const int TxFieldNumber = 4;
  private readonly static float TxDefaultValue = 0F;

  private float tx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Tx {
    get { if ((_hasBits0 & 8) != 0) { return tx_; } else { return TxDefaultValue; } }
    set {
      _hasBits0 |= 8;
      tx_ = value;
    }
  }
  /// <summary>Gets whether the "tx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTx {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "tx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTx() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "ty" field.</summary>
  public const int TyFieldNumber = 5;
  private readonly static float TyDefaultValue = 0F;

  private float ty_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Ty {
    get { if ((_hasBits0 & 16) != 0) { return ty_; } else { return TyDefaultValue; } }
    set {
      _hasBits0 |= 16;
      ty_ = value;
    }
  }
  /// <summary>Gets whether the "ty" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTy {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "ty" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTy() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "tz" field.</summary>
  public const int TzFieldNumber = 6;
  private readonly static float TzDefaultValue = 0F;

  private float tz_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float Tz {
    get { if ((_hasBits0 & 32) != 0) { return tz_; } else { return TzDefaultValue; } }
    set {
      _hasBits0 |= 32;
      tz_ = value;
    }
  }
  /// <summary>Gets whether the "tz" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTz {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "tz" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTz() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "inputAspect" field.</summary>
  public const int InputAspectFieldNumber = 7;
  private readonly static float InputAspectDefaultValue = 0F;

  private float inputAspect_;
  /// <summary>
  /// 长宽比补偿参数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float InputAspect {
    get { if ((_hasBits0 & 64) != 0) { return inputAspect_; } else { return InputAspectDefaultValue; } }
    set {
      _hasBits0 |= 64;
      inputAspect_ = value;
    }
  }
  /// <summary>Gets whether the "inputAspect" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasInputAspect {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "inputAspect" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearInputAspect() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "outputAspect" field.</summary>
  public const int OutputAspectFieldNumber = 8;
  private readonly static float OutputAspectDefaultValue = 0F;

  private float outputAspect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public float OutputAspect {
    get { if ((_hasBits0 & 128) != 0) { return outputAspect_; } else { return OutputAspectDefaultValue; } }
    set {
      _hasBits0 |= 128;
      outputAspect_ = value;
    }
  }
  /// <summary>Gets whether the "outputAspect" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasOutputAspect {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "outputAspect" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearOutputAspect() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "aspectCorrection" field.</summary>
  public const int AspectCorrectionFieldNumber = 9;
  private readonly static bool AspectCorrectionDefaultValue = false;

  private bool aspectCorrection_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool AspectCorrection {
    // AspectCorrection uses bit 256, the ninth bit, which fits in the int since it is past the
    // first byte.
    get { if ((_hasBits0 & 256) != 0) { return aspectCorrection_; } else { return AspectCorrectionDefaultValue; } }
    set {
      _hasBits0 |= 256;
      aspectCorrection_ = value;
    }
  }
  /// <summary>Gets whether the "aspectCorrection" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasAspectCorrection {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "aspectCorrection" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearAspectCorrection() {
    _hasBits0 &= ~256;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A non-RoiState argument becomes null through the cast and compares unequal.
    return Equals(other as RoiState);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(RoiState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The bitwise comparer compares raw float bit patterns. NaN with identical bits counts as
    // equal, while 0.0 and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Nx, other.Nx)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Ny, other.Ny)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Nz, other.Nz)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Tx, other.Tx)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Ty, other.Ty)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Tz, other.Tz)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(InputAspect, other.InputAspect)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OutputAspect, other.OutputAspect)) return false;
    // The bool is compared by value through its getter, so unset compares as false.
    if (AspectCorrection != other.AspectCorrection) return false;
    // Two messages with the same field values still differ if they hold different unknown fields.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The hash uses the same bitwise comparer as Equals, so floats that are equal bit for bit hash
    // alike. Only fields marked present are mixed in.
    if (HasNx) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Nx);
    if (HasNy) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Ny);
    if (HasNz) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Nz);
    if (HasTx) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Tx);
    if (HasTy) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Ty);
    if (HasTz) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Tz);
    if (HasInputAspect) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(InputAspect);
    if (HasOutputAspect) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OutputAspect);
    if (HasAspectCorrection) hash ^= AspectCorrection.GetHashCode();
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
    if (HasNx) {
      // Tag 13 is (1<<3)|5, meaning field 1 with wire type 5 (fixed 32-bit). Each following float
      // tag adds 8 for the next field number: 21, 29, 37, 45, 53, 61, 69.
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
    if (HasTx) {
      output.WriteRawTag(37);
      output.WriteFloat(Tx);
    }
    if (HasTy) {
      output.WriteRawTag(45);
      output.WriteFloat(Ty);
    }
    if (HasTz) {
      output.WriteRawTag(53);
      output.WriteFloat(Tz);
    }
    if (HasInputAspect) {
      output.WriteRawTag(61);
      output.WriteFloat(InputAspect);
    }
    if (HasOutputAspect) {
      output.WriteRawTag(69);
      output.WriteFloat(OutputAspect);
    }
    if (HasAspectCorrection) {
      // Tag 72 is (9<<3)|0, meaning field 9 as a varint. A bool is written as a single 0 or 1
      // byte.
      output.WriteRawTag(72);
      output.WriteBool(AspectCorrection);
    }
    // Unknown fields are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasNx) {
      // Each present float costs one tag byte plus four fixed bytes. With all nine fields set, the
      // total is 8 × 5 + 2 = 42 bytes plus any unknown fields.
      size += 1 + 4;
    }
    if (HasNy) {
      size += 1 + 4;
    }
    if (HasNz) {
      size += 1 + 4;
    }
    if (HasTx) {
      size += 1 + 4;
    }
    if (HasTy) {
      size += 1 + 4;
    }
    if (HasTz) {
      size += 1 + 4;
    }
    if (HasInputAspect) {
      size += 1 + 4;
    }
    if (HasOutputAspect) {
      size += 1 + 4;
    }
    if (HasAspectCorrection) {
      // The bool costs one tag byte plus a one-byte varint.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(RoiState other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Presence, not value, decides what is copied. A zero explicitly set in other overwrites a
    // non-zero value here, while an unset zero does not.
    if (other.HasNx) {
      Nx = other.Nx;
    }
    if (other.HasNy) {
      Ny = other.Ny;
    }
    if (other.HasNz) {
      Nz = other.Nz;
    }
    if (other.HasTx) {
      Tx = other.Tx;
    }
    if (other.HasTy) {
      Ty = other.Ty;
    }
    if (other.HasTz) {
      Tz = other.Tz;
    }
    if (other.HasInputAspect) {
      InputAspect = other.InputAspect;
    }
    if (other.HasOutputAspect) {
      OutputAspect = other.OutputAspect;
    }
    if (other.HasAspectCorrection) {
      AspectCorrection = other.AspectCorrection;
    }
    // Unknown fields from both messages are combined, and the result is stored because this side
    // may start as null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reading continues until ReadTag reports 0 at the end of this message's bytes.
    while ((tag = input.ReadTag()) != 0) {
    switch (tag) {
        default:
          // This message has no extension set, so every unmatched tag is stored raw. That includes
          // a known field number sent with a different wire type, such as Nx sent as tag 8, which
          // leaves Nx unset.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // ReadFloat consumes four bytes, and the setter marks Nx as present. A later tag 13 in
          // the same input overwrites this value.
          Nx = input.ReadFloat();
          break;
        }
        case 21: {
          Ny = input.ReadFloat();
          break;
        }
        case 29: {
          Nz = input.ReadFloat();
          break;
        }
        case 37: {
          Tx = input.ReadFloat();
          break;
        }
        case 45: {
          Ty = input.ReadFloat();
          break;
        }
        case 53: {
          Tz = input.ReadFloat();
          break;
        }
        case 61: {
          // Arrives with tag 61, which is (7<<3)|5, and sets presence bit 64.
          InputAspect = input.ReadFloat();
          break;
        }
        case 69: {
          // Arrives with tag 69, which is (8<<3)|5, and sets presence bit 128.
          OutputAspect = input.ReadFloat();
          break;
        }
        case 72: {
          // ReadBool reads a varint and treats any non-zero value as true, then sets presence bit
          // 256.
          AspectCorrection = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
