/*
 * Holds one "TTx transaction start" event message and converts it to and from the protobuf binary
 * wire format. device_id is a string that counts as unset while its backing field is null. The
 * other three fields (two Gid and one Uuid) are nested messages that count as absent while their
 * reference is null, so no presence bits are kept. Writing runs WriteTo → InternalWriteTo, with
 * CalculateSize adding up the same bytes. Reading runs MergeFrom(CodedInputStream) →
 * InternalMergeFrom, which dispatches on tags and keeps anything unrecognised in _unknownFields.
 * MergeFrom between two messages merges each present nested message into the existing one instead
 * of replacing it.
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
  /// C->S: 収容区画（ゾーン、フロア、駐車場）内における指定設備において、特定領域内に滞在する遠距離カード（セキュアクーポン等のXCC連携カード等）から発信されるTTxカード番号を受信を開始したことを通知する処理である。
  /// </summary>
  public sealed partial class EventDeviceTTxTransactionStart : pb::IMessage<EventDeviceTTxTransactionStart>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by every caller; its factory supplies a fresh empty message for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<EventDeviceTTxTransactionStart> _parser = new pb::MessageParser<EventDeviceTTxTransactionStart>(() => new EventDeviceTTxTransactionStart());
    /// <summary>
    /// Holds fields with tags that InternalMergeFrom does not handle. It is null until the first
    /// such field arrives, and every use checks for that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventDeviceTTxTransactionStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 33, in the same file descriptor that lists the
      // communication-lost event at 34.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceTTxTransactionStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceTTxTransactionStart(EventDeviceTTxTransactionStart other) : this() {
      // Copying the raw backing field keeps a null device_id as null, so it stays unset in the
      // copy.
      deviceId_ = other.deviceId_;
      // Each nested message is cloned when present and left null when absent, so the copy reports
      // the same presence.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      textSourceId_ = other.textSourceId_ != null ? other.textSourceId_.Clone() : null;
      textSourceGid_ = other.textSourceGid_ != null ? other.textSourceGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventDeviceTTxTransactionStart Clone() {
      return new EventDeviceTTxTransactionStart(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    /// <summary>
    /// 受信デバイスにおける、状態取得オブジェクトのシステム内一意識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // An unset field reads as DeviceIdDefaultValue; only HasDeviceId tells that apart from a
      // value equal to the default.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null is rejected with an exception; use ClearDeviceId to unset the field.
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

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 3;
    /// <summary>
    /// Field 3. A null reference means absent, and the setter accepts null to clear it;
    /// TextSourceId and TextSourceGid follow the same rule.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
    /// <summary>
    /// 状態取得オブジェクトのグローバルユニーク識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "text_source_id" field.</summary>
    public const int TextSourceIdFieldNumber = 8;
    /// <summary>
    /// This field's type comes from another namespace than the two Gid fields, but it is cloned,
    /// merged and parsed in the same way through its own Clone, MergeFrom and ReadMessage.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid textSourceId_;
    /// <summary>
    /// XCCシステムにおけるテキストソースの識別子
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Legacy.Eagle.Uuid TextSourceId {
      get { return textSourceId_; }
      set {
        textSourceId_ = value;
      }
    }

    /// <summary>Field number for the "text_source_gid" field.</summary>
    public const int TextSourceGidFieldNumber = 9;
    private global::Pb.CmnSys.Gid textSourceGid_;
    /// <summary>
    /// XCCシステム用にクライアント提供環境で一意とした、テキストソースの識別子（Gid）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid TextSourceGid {
      get { return textSourceGid_; }
      set {
        textSourceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventDeviceTTxTransactionStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventDeviceTTxTransactionStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // device_id is compared through its getter, so unset and a value equal to the default count
      // as equal.
      if (DeviceId != other.DeviceId) return false;
      // object.Equals treats two nulls as equal and treats null against non-null as different, for
      // each of the three nested messages.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      if (!object.Equals(TextSourceId, other.TextSourceId)) return false;
      if (!object.Equals(TextSourceGid, other.TextSourceGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the fields that are present, plus any unknown
      // fields.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (textSourceId_ != null) hash ^= TextSourceId.GetHashCode();
      if (textSourceGid_ != null) hash ^= TextSourceGid.GetHashCode();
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
      // All four tags use wire type 2 (length-delimited): 10 is field 1, 26 is field 3, 66 is
      // field 8 (8 << 3 | 2) and 74 is field 9. Fields are written in field-number order.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (deviceGid_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DeviceGid);
      }
      if (textSourceId_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(TextSourceId);
      }
      if (textSourceGid_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(TextSourceGid);
      }
      // Unknown fields are appended last, so fields this type does not handle survive a
      // parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The total must match exactly what InternalWriteTo writes. Each 1 is the single tag byte,
      // which holds because all the field numbers here are below 16.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (textSourceId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceId);
      }
      if (textSourceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventDeviceTTxTransactionStart other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      // A present nested message is merged into the existing one. Fields the source lacks keep
      // this message's values, and the target is created first if it is missing.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      if (other.textSourceId_ != null) {
        if (textSourceId_ == null) {
          TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
        }
        TextSourceId.MergeFrom(other.TextSourceId);
      }
      if (other.textSourceGid_ != null) {
        if (textSourceGid_ == null) {
          TextSourceGid = new global::Pb.CmnSys.Gid();
        }
        TextSourceGid.MergeFrom(other.TextSourceGid);
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is kept, including a known field number sent with a
            // different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 26: {
            // If the same tag appears again, it merges into the existing nested message instead of
            // replacing it; the same holds for tags 66 and 74.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 66: {
            if (textSourceId_ == null) {
              TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(TextSourceId);
            break;
          }
          case 74: {
            if (textSourceGid_ == null) {
              TextSourceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(TextSourceGid);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
