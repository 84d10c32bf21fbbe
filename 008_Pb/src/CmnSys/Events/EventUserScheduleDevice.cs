/*
 * Carries one record of user, client and device identifiers, a DbChangeType value, a user UUID as
 * bytes and a client IP, and moves it to and from the protobuf binary format. Setters record
 * presence: bits in _hasBits0 for the user_id and change_type values, and null versus non-null for
 * the string, bytes and message fields. InternalWriteTo and CalculateSize walk the same present
 * fields in field-number order, so the size always matches the bytes written. Parsing goes through
 * Parser into InternalMergeFrom, which dispatches each tag to the same setters. MergeFrom, Equals
 * and GetHashCode use the same presence checks.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  /// <summary>
  /// Implementing IBufferMessage sends WriteTo and MergeFrom(CodedInputStream) through the
  /// span-based WriteContext/ParseContext methods further down.
  /// </summary>
  public sealed class EventUserScheduleDevice : pb::IMessage<EventUserScheduleDevice>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read under tags this type does not handle. It stays null until one arrives and
    /// is written after the known fields, so such data survives a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory hands each parse a fresh empty instance for InternalMergeFrom to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<EventUserScheduleDevice> _parser = new pb::MessageParser<EventUserScheduleDevice>(() => new EventUserScheduleDevice());
    /// <summary>
    /// Presence bits for the two value-typed fields that cannot use null: bit 1 is user_id and bit
    /// 2 is change_type. String, bytes and message fields mark absence with null instead.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<EventUserScheduleDevice> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Fetched by position in the containing file descriptor's message list, so it depends on
      // that list's order.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[143]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EventUserScheduleDevice() {
    }

    /// <summary>
    /// Copies presence bits along with the raw values. Strings and ByteString are immutable and
    /// shared, while the three nested messages are cloned so that edits to the copy do not reach
    /// the original.
    /// </summary>
    public EventUserScheduleDevice(EventUserScheduleDevice other) : this() {
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
      clientName_ = other.clientName_;
      changeType_ = other.changeType_;
      deviceId_ = other.deviceId_;
      deviceName_ = other.deviceName_;
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      userUuid_ = other.userUuid_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EventUserScheduleDevice Clone() {
      return new EventUserScheduleDevice(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private static readonly uint UserIdDefaultValue = 0;

    private uint userId_;
    public uint UserId {
      // Returns 0 unless bit 1 is set, so a never-set or cleared field also reads as 0; only
      // HasUserId tells the two apart.
      get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    public bool HasUserId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    public void ClearUserId() {
      // Only the bit is cleared. userId_ keeps its old value, but the getter stops returning it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    private static readonly string UserNameDefaultValue = "";

    private string userName_;
    public string UserName {
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // A null value throws here instead of being stored; to mark the field absent, call
        // ClearUserName.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    /// <summary>
    /// Has no Has/Clear pair: null means absent, and assigning null removes the field.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid clientId_;
    public global::Pb.Legacy.Eagle.Uuid ClientId {
      get { return clientId_; }
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private static readonly string ClientNameDefaultValue = "";

    private string clientName_;
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "change_type" field.</summary>
    public const int ChangeTypeFieldNumber = 5;
    private static readonly global::Pb.CmnSys.DbChangeType ChangeTypeDefaultValue = global::Pb.CmnSys.DbChangeType.Unknown;

    private global::Pb.CmnSys.DbChangeType changeType_;
    public global::Pb.CmnSys.DbChangeType ChangeType {
      // Gated by bit 2 in the same way as UserId, falling back to DbChangeType.Unknown when the
      // bit is clear.
      get { if ((_hasBits0 & 2) != 0) { return changeType_; } else { return ChangeTypeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        changeType_ = value;
      }
    }
    /// <summary>Gets whether the "change_type" field is set</summary>
    public bool HasChangeType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "change_type" field</summary>
    public void ClearChangeType() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 6;
    private static readonly string DeviceIdDefaultValue = "";

    private string deviceId_;
    public string DeviceId {
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "device_name" field.</summary>
    public const int DeviceNameFieldNumber = 7;
    private static readonly string DeviceNameDefaultValue = "";

    private string deviceName_;
    public string DeviceName {
      get { return deviceName_ ?? DeviceNameDefaultValue; }
      set {
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_name" field is set</summary>
    public bool HasDeviceName {
      get { return deviceName_ != null; }
    }
    /// <summary>Clears the value of the "device_name" field</summary>
    public void ClearDeviceName() {
      deviceName_ = null;
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 8;
    private global::Pb.CmnSys.Gid deviceGid_;
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "user_uuid" field.</summary>
    public const int UserUuidFieldNumber = 9;
    private static readonly pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    /// <summary>
    /// Null means absent, so HasUserUuid can tell an explicitly set empty ByteString apart from a
    /// field that was never set.
    /// </summary>
    private pb::ByteString userUuid_;
    public pb::ByteString UserUuid {
      get { return userUuid_ ?? UserUuidDefaultValue; }
      set {
        userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_uuid" field is set</summary>
    public bool HasUserUuid {
      get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "user_uuid" field</summary>
    public void ClearUserUuid() {
      userUuid_ = null;
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 10;
    private global::Pb.Net.AddrIp clientIp_;
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EventUserScheduleDevice);
    }

    /// <summary>
    /// Compares through the getters, so an absent scalar or string equals one explicitly set to its
    /// default (an unset UserId and UserId = 0 both read 0). Nested messages use their own Equals,
    /// and unknown fields must match too.
    /// </summary>
    public bool Equals(EventUserScheduleDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (!object.Equals(ClientId, other.ClientId)) return false;
      if (ClientName != other.ClientName) return false;
      if (ChangeType != other.ChangeType) return false;
      if (DeviceId != other.DeviceId) return false;
      if (DeviceName != other.DeviceName) return false;
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      if (UserUuid != other.UserUuid) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so the result does not depend on
      // the order in which fields were assigned.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (clientId_ != null) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasChangeType) hash ^= ChangeType.GetHashCode();
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasDeviceName) hash ^= DeviceName.GetHashCode();
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Produces the library's JSON rendering, meant for diagnostics and logs.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each field is written as tag = (field number << 3) | wire type, followed by its value. For
      // example, user_id is 1<<3|5 = 13 (fixed 32-bit) and user_name is 2<<3|2 = 18
      // (length-delimited).
      if (HasUserId) {
        output.WriteRawTag(13);
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      if (clientId_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ClientId);
      }
      if (HasClientName) {
        output.WriteRawTag(34);
        output.WriteString(ClientName);
      }
      if (HasChangeType) {
        // 40 = 5<<3|0, the varint wire type, carrying the enum's integer value.
        output.WriteRawTag(40);
        output.WriteEnum((int) ChangeType);
      }
      if (HasDeviceId) {
        output.WriteRawTag(50);
        output.WriteString(DeviceId);
      }
      if (HasDeviceName) {
        output.WriteRawTag(58);
        output.WriteString(DeviceName);
      }
      if (deviceGid_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DeviceGid);
      }
      if (HasUserUuid) {
        output.WriteRawTag(74);
        output.WriteBytes(UserUuid);
      }
      if (clientIp_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ClientIp);
      }
      // Unknown fields are appended after the known ones, so unrecognised input data is passed
      // through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must mirror InternalWriteTo field by field, because this size prefixes the message when it
    /// is nested inside another. Every tag here fits in one byte, which is where each 1+ comes
    /// from.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasUserId) {
        // A fixed32 value always takes 4 bytes whatever its value, so user_id costs 5 bytes in
        // total.
        size += 1 + 4;
      }
      if (HasUserName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (clientId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasChangeType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ChangeType);
      }
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasDeviceName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (HasUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Fields present in other overwrite this instance's scalars and strings, and absent ones leave
    /// existing values alone. A null other is a no-op.
    /// </summary>
    public void MergeFrom(EventUserScheduleDevice other) {
      if (other == null) {
        return;
      }
      if (other.HasUserId) {
        UserId = other.UserId;
      }
      if (other.HasUserName) {
        UserName = other.UserName;
      }
      if (other.clientId_ != null) {
        // Nested messages merge recursively instead of being replaced. An empty target is created
        // first, so fields already present here survive unless other sets them.
        if (clientId_ == null) {
          ClientId = new global::Pb.Legacy.Eagle.Uuid();
        }
        ClientId.MergeFrom(other.ClientId);
      }
      if (other.HasClientName) {
        ClientName = other.ClientName;
      }
      if (other.HasChangeType) {
        ChangeType = other.ChangeType;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasDeviceName) {
        DeviceName = other.DeviceName;
      }
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      if (other.HasUserUuid) {
        UserUuid = other.UserUuid;
      }
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until the input or its current length limit ends, by way of InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Dispatch uses the whole tag
      // value, so a known field number arriving with a different wire type falls to default and is
      // kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored instead of skipped, so InternalWriteTo can write them
            // back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // When a scalar field appears more than once, each read overwrites the last, so the
            // final occurrence on the wire wins.
            UserId = input.ReadFixed32();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            // Later occurrences of client_id merge into the existing instance instead of replacing
            // it, the same way MergeFrom treats nested messages.
            if (clientId_ == null) {
              ClientId = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(ClientId);
            break;
          }
          case 34: {
            ClientName = input.ReadString();
            break;
          }
          case 40: {
            // The raw int is cast without a range check, so values outside DbChangeType's named
            // members are kept as their numeric value.
            ChangeType = (global::Pb.CmnSys.DbChangeType) input.ReadEnum();
            break;
          }
          case 50: {
            DeviceId = input.ReadString();
            break;
          }
          case 58: {
            DeviceName = input.ReadString();
            break;
          }
          case 66: {
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 74: {
            // Sets presence even for a zero-length value, so HasUserUuid is true after reading an
            // empty bytes field.
            UserUuid = input.ReadBytes();
            break;
          }
          case 82: {
            if (clientIp_ == null) {
              // Creates the AddrIp target only on first sight, so repeated client_ip entries
              // accumulate into one instance.
              ClientIp = new global::Pb.Net.AddrIp();
            }
            input.ReadMessage(ClientIp);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
