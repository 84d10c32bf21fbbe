/*
 * Holds one installer record as a protocol buffer message and converts it to and from the binary
 * wire format. It has eight fields: an identifier, a version, raw attribute bytes, a readiness
 * flag, a component id and type, a map of firmware versions keyed by unsigned integer, and a GPU
 * type. Presence is tracked in two ways: nullable references for the message, bytes and string
 * fields, and bits in _hasBits0 for the three scalars. Writing goes from WriteTo into
 * InternalWriteTo, whose output has to agree with CalculateSize. Reading goes from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire tags and keeps
 * unrecognized ones so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Packages {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class InstallerInfo : pb::IMessage<InstallerInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser that builds each result by creating an empty instance with the default
  /// constructor and merging the input into it.
  /// </summary>
  private static readonly pb::MessageParser<InstallerInfo> _parser = new pb::MessageParser<InstallerInfo>(() => new InstallerInfo());
  /// <summary>
  /// Fields read from the wire whose tags this type does not handle; null until the first such
  /// field arrives, and written back out after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar fields: 1 is is_ready, 2 is component_type and 4 is gpu_type. A
  /// set bit means the field was assigned, even if it was assigned its default value.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<InstallerInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 1 in the message list of the reflection descriptor; this index has to stay in line
    // with that list.
    get { return global::Pb.CmnSys.Packages.CmnSysPackagesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public InstallerInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public InstallerInfo(InstallerInfo other) : this() {
    // Copying the bits carries over which scalars are present, not just their values.
    _hasBits0 = other._hasBits0;
    // Sub-messages are cloned so that the copy and the source can be changed independently.
    gid_ = other.gid_ != null ? other.gid_.Clone() : null;
    version_ = other.version_ != null ? other.version_.Clone() : null;
    // ByteString and string are immutable, so sharing the reference is enough; a null is copied as
    // null, which keeps the field absent.
    vmsPackageAttributes_ = other.vmsPackageAttributes_;
    isReady_ = other.isReady_;
    componentId_ = other.componentId_;
    componentType_ = other.componentType_;
    // No null check is needed because the map field is readonly and always initialized.
    deviceFirmwareVersions_ = other.deviceFirmwareVersions_.Clone();
    gpuType_ = other.gpuType_;
    // Cloning a null set yields null, so a source with no unknown fields gives a copy with none.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public InstallerInfo Clone() {
    return new InstallerInfo(this);
  }

  /// <summary>Field number for the "gid" field.</summary>
  public const int GidFieldNumber = 1;
  /// <summary>
  /// Returned by IsReady whenever bit 1 of _hasBits0 is clear.
  /// </summary>
  private readonly static bool IsReadyDefaultValue = false;

  private global::Pb.CmnSys.Gid gid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid Gid {
    get { return gid_; }
    set {
      gid_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 2;
  private global::Pb.Eagle.Version version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Eagle.Version Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  /// <summary>Field number for the "vms_package_attributes" field.</summary>
  public const int VmsPackageAttributesFieldNumber = 3;
  private readonly static pb::ByteString VmsPackageAttributesDefaultValue = pb::ByteString.Empty;

  private pb::ByteString vmsPackageAttributes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString VmsPackageAttributes {
    // An absent value reads as empty bytes, so use HasVmsPackageAttributes to tell "unset" apart
    // from "set to empty".
    get { return vmsPackageAttributes_ ?? VmsPackageAttributesDefaultValue; }
    set {
      // Null is rejected; ClearVmsPackageAttributes is the only way to make the field absent
      // again.
      vmsPackageAttributes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "vms_package_attributes" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasVmsPackageAttributes {
    get { return vmsPackageAttributes_ != null; }
  }
  /// <summary>Clears the value of the "vms_package_attributes" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearVmsPackageAttributes() {
    vmsPackageAttributes_ = null;
  }

  /// <summary>Field number for the "is_ready" field.</summary>
  public const int IsReadyFieldNumber = 4;
  private bool isReady_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsReady {
    // When the bit is clear, the default is returned even if isReady_ still holds an older value,
    // since clearing only drops the bit.
    get { if ((_hasBits0 & 1) != 0) { return isReady_; } else { return IsReadyDefaultValue; } }
    set {
      _hasBits0 |= 1;
      isReady_ = value;
    }
  }
  /// <summary>Gets whether the "is_ready" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasIsReady {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "is_ready" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearIsReady() {
    // Only the presence bit is cleared; isReady_ keeps its stale value, but every reader goes
    // through the bit.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "component_id" field.</summary>
  public const int ComponentIdFieldNumber = 5;
  private readonly static string ComponentIdDefaultValue = "";

  private string componentId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ComponentId {
    get { return componentId_ ?? ComponentIdDefaultValue; }
    set {
      componentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "component_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasComponentId {
    get { return componentId_ != null; }
  }
  /// <summary>Clears the value of the "component_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearComponentId() {
    componentId_ = null;
  }

  /// <summary>Field number for the "component_type" field.</summary>
  public const int ComponentTypeFieldNumber = 6;
  private readonly static ulong ComponentTypeDefaultValue = 0UL;

  private ulong componentType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong ComponentType {
    // Unset reads as 0, so a stored 0 can only be told apart from an unset field through
    // HasComponentType.
    get { if ((_hasBits0 & 2) != 0) { return componentType_; } else { return ComponentTypeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      componentType_ = value;
    }
  }
  /// <summary>Gets whether the "component_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasComponentType {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "component_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearComponentType() {
    // Clears bit 2 only and leaves the backing value as it is.
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Eagle.ApplicationInstallerType ComponentTypeAsEnum {
    // A plain numeric cast; a value with no matching enum member still passes through unchanged,
    // and an unset field reads as the member for 0.
    get { return (global::Pb.Eagle.ApplicationInstallerType) ComponentType; }
    // Goes through the ComponentType setter, so assigning the enum also marks the field present.
    set { ComponentType = (ulong) value; }
  }

  /// <summary>Field number for the "device_firmware_versions" field.</summary>
  public const int DeviceFirmwareVersionsFieldNumber = 7;
  /// <summary>
  /// Each map entry is encoded as a nested message. The key uses tag 8 (field 1, varint), the value
  /// uses tag 18 (field 2, length-delimited) and each entry uses tag 58 (field 7,
  /// length-delimited), following the wire rule tag = field number * 8 + wire type.
  /// </summary>
  private static readonly pbc::MapField<uint, global::Pb.Eagle.Version>.Codec _map_deviceFirmwareVersions_codec
      = new pbc::MapField<uint, global::Pb.Eagle.Version>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::Pb.Eagle.Version.Parser), 58);
  /// <summary>
  /// Has no presence bit: an empty map is simply not written.
  /// </summary>
  private readonly pbc::MapField<uint, global::Pb.Eagle.Version> deviceFirmwareVersions_ = new pbc::MapField<uint, global::Pb.Eagle.Version>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<uint, global::Pb.Eagle.Version> DeviceFirmwareVersions {
    get { return deviceFirmwareVersions_; }
  }

  /// <summary>Field number for the "gpu_type" field.</summary>
  public const int GpuTypeFieldNumber = 8;
  private readonly static ulong GpuTypeDefaultValue = 0UL;

  private ulong gpuType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong GpuType {
    // Same pattern as ComponentType, using bit 4.
    get { if ((_hasBits0 & 4) != 0) { return gpuType_; } else { return GpuTypeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      gpuType_ = value;
    }
  }
  /// <summary>Gets whether the "gpu_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasGpuType {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "gpu_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearGpuType() {
    // Clears bit 4 only and leaves the backing value as it is.
    _hasBits0 &= ~4;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A null or an object of another type becomes null after the cast, which the typed overload
    // answers with false.
    return Equals(other as InstallerInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(InstallerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null sub-messages as equal and otherwise compares them by value.
    if (!object.Equals(Gid, other.Gid)) return false;
    if (!object.Equals(Version, other.Version)) return false;
    // ByteString overloads != to compare contents, and the getter turns "absent" into empty, so an
    // unset field equals one set to empty bytes.
    if (VmsPackageAttributes != other.VmsPackageAttributes) return false;
    // The getters are compared, so an unset flag equals one explicitly set to false.
    if (IsReady != other.IsReady) return false;
    if (ComponentId != other.ComponentId) return false;
    if (ComponentType != other.ComponentType) return false;
    // Map equality compares entries by key and value, not by reference.
    if (!DeviceFirmwareVersions.Equals(other.DeviceFirmwareVersions)) return false;
    if (GpuType != other.GpuType) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different extra data differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each present field.
    int hash = 1;
    if (gid_ != null) hash ^= Gid.GetHashCode();
    if (version_ != null) hash ^= Version.GetHashCode();
    if (HasVmsPackageAttributes) hash ^= VmsPackageAttributes.GetHashCode();
    if (HasIsReady) hash ^= IsReady.GetHashCode();
    if (HasComponentId) hash ^= ComponentId.GetHashCode();
    if (HasComponentType) hash ^= ComponentType.GetHashCode();
    // Folded in always, because an empty map has no presence to check.
    hash ^= DeviceFirmwareVersions.GetHashCode();
    if (HasGpuType) hash ^= GpuType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces a JSON form meant for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands this message to the stream, which calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field number, and each is written only when present.
    if (gid_ != null) {
      // 10 is field 1 with wire type 2 (length-delimited): 1 * 8 + 2.
      output.WriteRawTag(10);
      output.WriteMessage(Gid);
    }
    if (version_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Version);
    }
    if (HasVmsPackageAttributes) {
      output.WriteRawTag(26);
      output.WriteBytes(VmsPackageAttributes);
    }
    if (HasIsReady) {
      // Tag 32 above is field 4 with wire type 0 (varint): 4 * 8 + 0. The bool follows as one
      // varint byte.
      output.WriteRawTag(32);
      output.WriteBool(IsReady);
    }
    if (HasComponentId) {
      output.WriteRawTag(42);
      output.WriteString(ComponentId);
    }
    if (HasComponentType) {
      output.WriteRawTag(48);
      output.WriteUInt64(ComponentType);
    }
    // Writes one tagged entry per key; it writes nothing for an empty map.
    deviceFirmwareVersions_.WriteTo(ref output, _map_deviceFirmwareVersions_codec);
    if (HasGpuType) {
      output.WriteRawTag(64);
      output.WriteUInt64(GpuType);
    }
    // Unknown fields go last, in the form they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (gid_ != null) {
      // Every tag in this message fits in one byte because all field numbers are below 16, hence
      // the 1 added for each field.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
    }
    if (version_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
    }
    if (HasVmsPackageAttributes) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(VmsPackageAttributes);
    }
    if (HasIsReady) {
      // One tag byte plus one byte for the bool varint.
      size += 1 + 1;
    }
    if (HasComponentId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ComponentId);
    }
    if (HasComponentType) {
      // Varint length depends on magnitude: for example, 300 needs 2 bytes, making 3 in total with
      // the tag, while 5 needs 1 byte, making 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ComponentType);
    }
    // Covers the tag, length prefix and contents of every map entry.
    size += deviceFirmwareVersions_.CalculateSize(_map_deviceFirmwareVersions_codec);
    if (HasGpuType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GpuType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(InstallerInfo other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    if (other.gid_ != null) {
      // Sub-messages merge field by field into the existing value instead of being replaced; one
      // is created first when this side has none.
      if (gid_ == null) {
        Gid = new global::Pb.CmnSys.Gid();
      }
      Gid.MergeFrom(other.Gid);
    }
    if (other.version_ != null) {
      if (version_ == null) {
        Version = new global::Pb.Eagle.Version();
      }
      Version.MergeFrom(other.Version);
    }
    // Scalars, bytes and strings are overwritten only when the source has them present, so an
    // unset field in other never erases a value here.
    if (other.HasVmsPackageAttributes) {
      VmsPackageAttributes = other.VmsPackageAttributes;
    }
    if (other.HasIsReady) {
      IsReady = other.IsReady;
    }
    if (other.HasComponentId) {
      ComponentId = other.ComponentId;
    }
    if (other.HasComponentType) {
      ComponentType = other.ComponentType;
    }
    // Adds the entries from other; where a key exists on both sides, the entry from other wins.
    deviceFirmwareVersions_.MergeFrom(other.deviceFirmwareVersions_);
    if (other.HasGpuType) {
      GpuType = other.GpuType;
    }
    // Combines both unknown sets and returns null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands this message to the stream, which calls back into InternalMergeFrom below.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the end of the input or of the enclosing message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags, and known fields arriving with an unexpected wire type, are
          // preserved instead of dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // A repeated occurrence of a sub-message merges into the existing one rather than
        // replacing it, as the wire format requires.
        case 10: {
          if (gid_ == null) {
            Gid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(Gid);
          break;
        }
        case 18: {
          if (version_ == null) {
            Version = new global::Pb.Eagle.Version();
          }
          input.ReadMessage(Version);
          break;
        }
        case 26: {
          // For scalar, bytes and string fields, the last value read wins; each setter also marks
          // its field present.
          VmsPackageAttributes = input.ReadBytes();
          break;
        }
        case 32: {
          // Tag 32 is read as a varint and turned into true or false.
          IsReady = input.ReadBool();
          break;
        }
        case 42: {
          ComponentId = input.ReadString();
          break;
        }
        case 48: {
          ComponentType = input.ReadUInt64();
          break;
        }
        // Each occurrence of tag 58 carries one key/value entry; an entry with an existing key
        // replaces that key's value.
        case 58: {
          deviceFirmwareVersions_.AddEntriesFrom(ref input, _map_deviceFirmwareVersions_codec);
          break;
        }
        case 64: {
          // Tag 64 is field 8 as a varint: 8 * 8 + 0.
          GpuType = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
