/*
 * Holds one "device communication lost" event message and converts it to and from the protobuf
 * binary wire format. root_type and reboot_reason have no null state, so their presence is kept as
 * bits in _hasBits0. device_id counts as unset while its backing string is null, device_gid while
 * its reference is null, and entity_gids is a list that is never null. Writing runs WriteTo →
 * InternalWriteTo, and CalculateSize must add up the same bytes in advance. Reading runs
 * MergeFrom(CodedInputStream) → InternalMergeFrom, which dispatches on each tag and keeps
 * unrecognised fields in _unknownFields so they are written out again. Clone, Equals and
 * GetHashCode all cover the same fields plus the unknown ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  #region Messages
  /// <summary>
  /// S->C: 発報デバイスと認証端末（監視端末）が通信不能になったことを通知する処理である。
  /// </summary>
  public sealed partial class EventDeviceCommunicationLost : pb::IMessage<EventDeviceCommunicationLost>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by every caller; its factory supplies a fresh empty message for each
    /// parse, which InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<EventDeviceCommunicationLost> _parser = new pb::MessageParser<EventDeviceCommunicationLost>(() => new EventDeviceCommunicationLost());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not handle. It stays null until the first
    /// such field arrives, so every use checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the two fields that cannot use null to mean unset: value 1 marks root_type
    /// and value 2 marks reboot_reason. Clearing a bit leaves the old value in the backing field,
    /// but the getter ignores that value while the bit is clear.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventDeviceCommunicationLost> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 34, in the message list of the shared file descriptor.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceCommunicationLost() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceCommunicationLost(EventDeviceCommunicationLost other) : this() {
      // Copying _hasBits0 along with the raw fields keeps presence exact: a cleared root_type
      // stays cleared in the copy even if rootType_ still holds an old value.
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      rootType_ = other.rootType_;
      // The nested Gid is cloned instead of shared. A null stays null, so the copy still treats
      // device_gid as absent.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // The copy gets its own list through Clone, so later adds or removes on either message do
      // not show up in the other.
      entityGids_ = other.entityGids_.Clone();
      rebootReason_ = other.rebootReason_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceCommunicationLost Clone() {
      return new EventDeviceCommunicationLost(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    /// <summary>
    /// 発報デバイスにおける、状態変化オブジェクトのYP-Sys内一意識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // An unset field reads as DeviceIdDefaultValue, so only HasDeviceId can tell unset apart
      // from a value equal to that default.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null is rejected here with an exception; use ClearDeviceId to return the field to the
        // unset state.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "root_type" field.</summary>
    public const int RootTypeFieldNumber = 3;
    private readonly static global::Pb.CmnSys.SystemInfos.RootType RootTypeDefaultValue = global::Pb.CmnSys.SystemInfos.RootType.Unknown;

    private global::Pb.CmnSys.SystemInfos.RootType rootType_;
    /// <summary>
    /// ローカル同定名ルートオブジェクトの分類
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.RootType RootType {
      // Example: after RootType = x and then ClearRootType(), bit 1 is clear, so this returns
      // RootType.Unknown even though rootType_ still holds x.
      get { if ((_hasBits0 & 1) != 0) { return rootType_; } else { return RootTypeDefaultValue; } }
      set {
        // Setting the field marks it present even when the value equals the default, so that value
        // is still written to the wire.
        _hasBits0 |= 1;
        rootType_ = value;
      }
    }
    /// <summary>Gets whether the "root_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRootType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "root_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRootType() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 4;
    /// <summary>
    /// A message field with no presence bit: null means absent, and the setter accepts null to
    /// clear it.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    /// <summary>
    /// 状態変化オブジェクトのグローバルユニーク識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "entity_gids" field.</summary>
    public const int EntityGidsFieldNumber = 5;
    /// <summary>
    /// The codec is bound to tag 42, which is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42). It
    /// must match case 42 in InternalMergeFrom and EntityGidsFieldNumber.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Gid> _repeated_entityGids_codec
        = pb::FieldCodec.ForMessage(42, global::Pb.CmnSys.Gid.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Gid> entityGids_ = new pbc::RepeatedField<global::Pb.CmnSys.Gid>();
    /// <summary>
    /// 状態変化オブジェクトの属するエンティティの全体系でのユニーク識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Gid> EntityGids {
      // There is no setter; callers add or remove entries on this same list instance.
      get { return entityGids_; }
    }

    /// <summary>Field number for the "reboot_reason" field.</summary>
    public const int RebootReasonFieldNumber = 8;
    private readonly static int RebootReasonDefaultValue = 0;

    private int rebootReason_;
    /// <summary>
    /// 再起動状態の場合にその理由、0の場合は正常動作を表す
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RebootReason {
      // Same presence rule as RootType, using bit value 2: a cleared field reads as
      // RebootReasonDefaultValue.
      get { if ((_hasBits0 & 2) != 0) { return rebootReason_; } else { return RebootReasonDefaultValue; } }
      set {
        _hasBits0 |= 2;
        rebootReason_ = value;
      }
    }
    /// <summary>Gets whether the "reboot_reason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRebootReason {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "reboot_reason" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRebootReason() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventDeviceCommunicationLost);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventDeviceCommunicationLost other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through their getters, so an unset field and a field set to its
      // default value count as equal here.
      if (DeviceId != other.DeviceId) return false;
      if (RootType != other.RootType) return false;
      // object.Equals treats two null Gids as equal and treats null against non-null as different.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // The lists are compared element by element, in order.
      if(!entityGids_.Equals(other.entityGids_)) return false;
      if (RebootReason != other.RebootReason) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each present field. entity_gids is always mixed in, even
      // when the list is empty.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasRootType) hash ^= RootType.GetHashCode();
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      hash ^= entityGids_.GetHashCode();
      if (HasRebootReason) hash ^= RebootReason.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type. 10 is field 1 length-delimited, 24 is field 3
      // varint, 34 is field 4 length-delimited, and 64 is field 8 varint. Fields are written in
      // field-number order.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasRootType) {
        output.WriteRawTag(24);
        output.WriteEnum((int) RootType);
      }
      if (deviceGid_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DeviceGid);
      }
      // Writes one tag-42 entry per element; an empty list writes nothing.
      entityGids_.WriteTo(ref output, _repeated_entityGids_codec);
      if (HasRebootReason) {
        output.WriteRawTag(64);
        output.WriteInt32(RebootReason);
      }
      // Unknown fields go after the known ones, so data from a sender with a newer schema survives
      // a parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The total must equal exactly the bytes InternalWriteTo writes. The 1 in each term is the
      // one-byte tag, which holds because every field number here is below 16.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasRootType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RootType);
      }
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      size += entityGids_.CalculateSize(_repeated_entityGids_codec);
      if (HasRebootReason) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RebootReason);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventDeviceCommunicationLost other) {
      // A null source is ignored rather than causing an exception.
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasRootType) {
        RootType = other.RootType;
      }
      // The nested Gid is merged into the existing one field by field rather than replaced; it is
      // created first if this message has none.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Entries are appended, not replaced: merging a source with 2 entries into a message with 3
      // gives 5.
      entityGids_.Add(other.entityGids_);
      if (other.HasRebootReason) {
        RebootReason = other.RebootReason;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below goes here and is kept. This includes a known field sent
            // with another wire type, for example tag 8 (field 1 as a varint).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 24: {
            RootType = (global::Pb.CmnSys.SystemInfos.RootType) input.ReadEnum();
            break;
          }
          case 34: {
            // A repeated tag 34 merges into the same Gid instead of replacing it.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 42: {
            // Appends one parsed Gid for each tag-42 occurrence.
            entityGids_.AddEntriesFrom(ref input, _repeated_entityGids_codec);
            break;
          }
          case 64: {
            // If a scalar occurs more than once, the later value overwrites the earlier one, so
            // the last value on the wire wins.
            RebootReason = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
