/*
 * Holds five optional settings of a device connection as a Google.Protobuf message that tracks
 * whether each field is set: failover level, priority, active and reliable-transport flags, and
 * encryption mode. Each field's presence lives in one bit of _hasBits0, which the getters, the
 * Has/Clear members, hashing, sizing, writing and merging all consult, so a field set to its
 * default still counts as present. Data comes in through Parser or MergeFrom(CodedInputStream),
 * which lead to InternalMergeFrom. It goes out through WriteTo, which leads to InternalWriteTo,
 * and CalculateSize has to match what InternalWriteTo emits. Tags the reader does not recognise
 * are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

  /// <summary>
  /// DeviceConnectionProperties
  /// </summary>
  public sealed partial class DeviceConnectionProperties : pb::IMessage<DeviceConnectionProperties>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from the wire with unrecognised tags. It stays null until one is seen, and
    /// every null check below treats null as empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bitmask: 1 failover_level, 2 priority, 4 is_active, 8 reliable_transport, 16
    /// encryption_mode. A cleared bit makes the getter return the default whatever value is stored.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Shared parser that builds each message with the parameterless constructor and then fills it
    /// through InternalMergeFrom.
    /// </summary>
    public static pb::MessageParser<DeviceConnectionProperties> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DeviceConnectionProperties() {
    }

    /// <summary>
    /// Copies the presence bits together with every backing field, so a cleared field's leftover
    /// value is copied too but stays hidden behind its cleared bit. Unknown fields are cloned
    /// rather than shared.
    /// </summary>
    public DeviceConnectionProperties(DeviceConnectionProperties other) : this() {
      _hasBits0 = other._hasBits0;
      failoverLevel_ = other.failoverLevel_;
      priority_ = other.priority_;
      isActive_ = other.isActive_;
      reliableTransport_ = other.reliableTransport_;
      encryptionMode_ = other.encryptionMode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DeviceConnectionProperties Clone() {
      return new DeviceConnectionProperties(this);
    }

    /// <summary>Field number for the "failover_level" field.</summary>
    public const int FailoverLevelFieldNumber = 1;
    private static readonly uint FailoverLevelDefaultValue = 0;

    private uint failoverLevel_;
    public uint FailoverLevel {
      // Returns the stored value only when bit 1 is set; for example, after ClearFailoverLevel a
      // stored 7 reads back as 0.
      get { if ((_hasBits0 & 1) != 0) { return failoverLevel_; } else { return FailoverLevelDefaultValue; } }
      set {
        // Setting marks the field present even for 0, so after FailoverLevel = 0 the field is
        // serialised and HasFailoverLevel is true.
        _hasBits0 |= 1;
        failoverLevel_ = value;
      }
    }
    /// <summary>Gets whether the "failover_level" field is set</summary>
    public bool HasFailoverLevel {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "failover_level" field</summary>
    public void ClearFailoverLevel() {
      // Only the bit is cleared; failoverLevel_ keeps its old value, which the getter then
      // ignores.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "priority" field.</summary>
    public const int PriorityFieldNumber = 2;
    private static readonly uint PriorityDefaultValue = 0;

    private uint priority_;
    /// <summary>
    /// Configured level of preference(higher number = higher priority)
    /// </summary>
    public uint Priority {
      get { if ((_hasBits0 & 2) != 0) { return priority_; } else { return PriorityDefaultValue; } }
      set {
        _hasBits0 |= 2;
        priority_ = value;
      }
    }
    /// <summary>Gets whether the "priority" field is set</summary>
    public bool HasPriority {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "priority" field</summary>
    public void ClearPriority() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "is_active" field.</summary>
    public const int IsActiveFieldNumber = 3;
    private static readonly bool IsActiveDefaultValue = false;

    private bool isActive_;
    public bool IsActive {
      get { if ((_hasBits0 & 4) != 0) { return isActive_; } else { return IsActiveDefaultValue; } }
      set {
        _hasBits0 |= 4;
        isActive_ = value;
      }
    }
    /// <summary>Gets whether the "is_active" field is set</summary>
    public bool HasIsActive {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_active" field</summary>
    public void ClearIsActive() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "reliable_transport" field.</summary>
    public const int ReliableTransportFieldNumber = 4;
    private static readonly bool ReliableTransportDefaultValue = false;

    private bool reliableTransport_;
    /// <summary>
    /// Flag to indicate whether the transport is reliable or not
    /// </summary>
    public bool ReliableTransport {
      get { if ((_hasBits0 & 8) != 0) { return reliableTransport_; } else { return ReliableTransportDefaultValue; } }
      set {
        _hasBits0 |= 8;
        reliableTransport_ = value;
      }
    }
    /// <summary>Gets whether the "reliable_transport" field is set</summary>
    public bool HasReliableTransport {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "reliable_transport" field</summary>
    public void ClearReliableTransport() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "encryption_mode" field.</summary>
    public const int EncryptionModeFieldNumber = 5;
    /// <summary>
    /// An unset encryption mode reads as DeviceEncryptionMode.Unknown.
    /// </summary>
    private static readonly global::Pb.CmnSys.SystemInfos.DeviceEncryptionMode EncryptionModeDefaultValue = global::Pb.CmnSys.SystemInfos.DeviceEncryptionMode.Unknown;

    private global::Pb.CmnSys.SystemInfos.DeviceEncryptionMode encryptionMode_;
    /// <summary>
    /// Encryption Mode
    /// </summary>
    public global::Pb.CmnSys.SystemInfos.DeviceEncryptionMode EncryptionMode {
      get { if ((_hasBits0 & 16) != 0) { return encryptionMode_; } else { return EncryptionModeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        encryptionMode_ = value;
      }
    }
    /// <summary>Gets whether the "encryption_mode" field is set</summary>
    public bool HasEncryptionMode {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "encryption_mode" field</summary>
    public void ClearEncryptionMode() {
      _hasBits0 &= ~16;
    }

    public override bool Equals(object other) {
      return Equals(other as DeviceConnectionProperties);
    }
    /// <summary>
    /// Compares through the public getters, so an unset field and a field set to its default value
    /// compare equal. Unknown fields must also match.
    /// </summary>
    public bool Equals(DeviceConnectionProperties other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FailoverLevel != other.FailoverLevel) return false;
      if (Priority != other.Priority) return false;
      if (IsActive != other.IsActive) return false;
      if (ReliableTransport != other.ReliableTransport) return false;
      if (EncryptionMode != other.EncryptionMode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field and of any unknown fields.
      int hash = 1;
      if (HasFailoverLevel) hash ^= FailoverLevel.GetHashCode();
      if (HasPriority) hash ^= Priority.GetHashCode();
      if (HasIsActive) hash ^= IsActive.GetHashCode();
      if (HasReliableTransport) hash ^= ReliableTransport.GetHashCode();
      if (HasEncryptionMode) hash ^= EncryptionMode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the stream to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes only present fields, in field-number order. Each value is preceded by its tag, which
    /// is the field number shifted left three bits OR'd with the wire type; unknown fields come
    /// last.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasFailoverLevel) {
        // 8 = 1 << 3 with wire type 0 (varint); fields 2 to 5 likewise get tags 16, 24, 32 and 40.
        output.WriteRawTag(8);
        output.WriteUInt32(FailoverLevel);
      }
      if (HasPriority) {
        output.WriteRawTag(16);
        output.WriteUInt32(Priority);
      }
      if (HasIsActive) {
        output.WriteRawTag(24);
        output.WriteBool(IsActive);
      }
      if (HasReliableTransport) {
        output.WriteRawTag(32);
        output.WriteBool(ReliableTransport);
      }
      if (HasEncryptionMode) {
        output.WriteRawTag(40);
        // The enum goes out as its int value, so numbers without a declared name still round-trip.
        output.WriteEnum((int) EncryptionMode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo field by field: each field costs one tag byte (every tag here is
    /// below 128) plus its encoded value.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasFailoverLevel) {
        // Varint length: for example, FailoverLevel 300 needs 2 bytes, giving 3 in total, while a
        // present 0 still costs 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FailoverLevel);
      }
      if (HasPriority) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
      }
      if (HasIsActive) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (HasReliableTransport) {
        size += 1 + 1;
      }
      if (HasEncryptionMode) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EncryptionMode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields present in other, overwriting this message's values and setting their
    /// bits. Fields absent in other are left alone, and a null other does nothing.
    /// </summary>
    public void MergeFrom(DeviceConnectionProperties other) {
      if (other == null) {
        return;
      }
      if (other.HasFailoverLevel) {
        FailoverLevel = other.FailoverLevel;
      }
      if (other.HasPriority) {
        Priority = other.Priority;
      }
      if (other.HasIsActive) {
        IsActive = other.IsActive;
      }
      if (other.HasReliableTransport) {
        ReliableTransport = other.ReliableTransport;
      }
      if (other.HasEncryptionMode) {
        EncryptionMode = other.EncryptionMode;
      }
      // Adds other's unknown fields to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps the last
    /// value, and each value goes through its setter so the presence bit is set.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognised tag, including a known field number arriving with a different wire
            // type, is stored rather than dropped, so it survives re-serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            FailoverLevel = input.ReadUInt32();
            break;
          }
          case 16: {
            Priority = input.ReadUInt32();
            break;
          }
          case 24: {
            IsActive = input.ReadBool();
            break;
          }
          case 32: {
            ReliableTransport = input.ReadBool();
            break;
          }
          case 40: {
            // The raw int is cast with no range check, so an undeclared number is kept as it is.
            EncryptionMode = (global::Pb.CmnSys.SystemInfos.DeviceEncryptionMode) input.ReadEnum();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory for the static Parser; each parse starts from a fresh, empty message.
    /// </summary>
    private static readonly pb::MessageParser<DeviceConnectionProperties> _parser = new pb::MessageParser<DeviceConnectionProperties>(() => new DeviceConnectionProperties());
  }
}

#endregion Designer generated code
