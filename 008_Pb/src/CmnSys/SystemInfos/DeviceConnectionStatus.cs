/*
 * Holds the runtime state of one device connection as a Google.Protobuf message that tracks
 * whether each field is set: a state enum, an error bitmask, the app endpoint string, a start time
 * and a connectable flag. The four scalar fields record presence in bits of _hasBits0, while the
 * endpoint counts as present whenever its backing field is non-null. Parser and
 * MergeFrom(CodedInputStream) lead to InternalMergeFrom, WriteTo leads to InternalWriteTo, and
 * CalculateSize has to agree with what InternalWriteTo writes. ErrorFlagsAsFlags exposes the same
 * error bits typed as Pb.Net.ConnectionErrorFlag and shares storage with ErrorFlags.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

  /// <summary>
  /// DeviceConnectionStatus
  /// </summary>
  public sealed partial class DeviceConnectionStatus : pb::IMessage<DeviceConnectionStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from the wire with unrecognised tags. It stays null until one is seen, and
    /// every null check below treats null as empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bitmask: 1 connection_state, 2 error_flags, 4 start_time, 8 connectable.
    /// app_endpoint has no bit because a null backing field marks it absent.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<DeviceConnectionStatus> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DeviceConnectionStatus() {
    }

    /// <summary>
    /// The copy refers to the same immutable endpoint string. Bits and scalar backing fields,
    /// including the hidden values of cleared fields, are copied as they are, and unknown fields
    /// are cloned.
    /// </summary>
    public DeviceConnectionStatus(DeviceConnectionStatus other) : this() {
      _hasBits0 = other._hasBits0;
      connectionState_ = other.connectionState_;
      errorFlags_ = other.errorFlags_;
      appEndpoint_ = other.appEndpoint_;
      startTime_ = other.startTime_;
      connectable_ = other.connectable_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DeviceConnectionStatus Clone() {
      return new DeviceConnectionStatus(this);
    }

    /// <summary>Field number for the "connection_state" field.</summary>
    public const int ConnectionStateFieldNumber = 1;
    private static readonly global::Pb.CmnSys.SystemInfos.DeviceConnectionState ConnectionStateDefaultValue = global::Pb.CmnSys.SystemInfos.DeviceConnectionState.Unknown;

    private global::Pb.CmnSys.SystemInfos.DeviceConnectionState connectionState_;
    public global::Pb.CmnSys.SystemInfos.DeviceConnectionState ConnectionState {
      // An unset state reads as DeviceConnectionState.Unknown, even if an older value is still
      // stored.
      get { if ((_hasBits0 & 1) != 0) { return connectionState_; } else { return ConnectionStateDefaultValue; } }
      set {
        _hasBits0 |= 1;
        connectionState_ = value;
      }
    }
    /// <summary>Gets whether the "connection_state" field is set</summary>
    public bool HasConnectionState {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "connection_state" field</summary>
    public void ClearConnectionState() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "error_flags" field.</summary>
    public const int ErrorFlagsFieldNumber = 2;
    private static readonly uint ErrorFlagsDefaultValue = 0;

    private uint errorFlags_;
    /// <summary>
    /// Possible errors encountered by SDK either for application or SDK
    /// </summary>
    public uint ErrorFlags {
      // Stored as a raw uint; ErrorFlagsAsFlags at the end exposes the same value as a flags enum.
      get { if ((_hasBits0 & 2) != 0) { return errorFlags_; } else { return ErrorFlagsDefaultValue; } }
      set {
        _hasBits0 |= 2;
        errorFlags_ = value;
      }
    }
    /// <summary>Gets whether the "error_flags" field is set</summary>
    public bool HasErrorFlags {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "error_flags" field</summary>
    public void ClearErrorFlags() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "app_endpoint" field.</summary>
    public const int AppEndpointFieldNumber = 3;
    private static readonly string AppEndpointDefaultValue = "";

    private string appEndpoint_;
    /// <summary>
    /// Endpoint of the app currently connected to Kernel over TCP IP
    /// corresponding to the connection ("IP-ADDRESS:PORT-ID")
    /// </summary>
    public string AppEndpoint {
      // A null backing field means the endpoint is absent, and the getter then returns an empty
      // string, so callers never see null.
      get { return appEndpoint_ ?? AppEndpointDefaultValue; }
      set {
        // Null is rejected with an ArgumentNullException, so ClearAppEndpoint is the way to unset
        // the field. An empty string still marks it present.
        appEndpoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "app_endpoint" field is set</summary>
    public bool HasAppEndpoint {
      get { return appEndpoint_ != null; }
    }
    /// <summary>Clears the value of the "app_endpoint" field</summary>
    public void ClearAppEndpoint() {
      appEndpoint_ = null;
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 4;
    private static readonly long StartTimeDefaultValue = 0L;

    private long startTime_;
    /// <summary>
    /// Start time of the connection established (Epoch time)
    /// </summary>
    public long StartTime {
      get { if ((_hasBits0 & 4) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        // Marks the field present even for 0.
        _hasBits0 |= 4;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    public bool HasStartTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    public void ClearStartTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "connectable" field.</summary>
    public const int ConnectableFieldNumber = 5;
    private static readonly bool ConnectableDefaultValue = false;

    private bool connectable_;
    /// <summary>
    /// Flag to check if the device with the above connection_state is connectable.
    /// </summary>
    public bool Connectable {
      get { if ((_hasBits0 & 8) != 0) { return connectable_; } else { return ConnectableDefaultValue; } }
      set {
        _hasBits0 |= 8;
        connectable_ = value;
      }
    }
    /// <summary>Gets whether the "connectable" field is set</summary>
    public bool HasConnectable {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "connectable" field</summary>
    public void ClearConnectable() {
      _hasBits0 &= ~8;
    }

    public override bool Equals(object other) {
      return Equals(other as DeviceConnectionStatus);
    }
    /// <summary>
    /// Compares the getters' values, so an unset endpoint equals one set to an empty string, and an
    /// unset flag equals one set to false.
    /// </summary>
    public bool Equals(DeviceConnectionStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConnectionState != other.ConnectionState) return false;
      if (ErrorFlags != other.ErrorFlags) return false;
      // C# string inequality compares contents, not references.
      if (AppEndpoint != other.AppEndpoint) return false;
      if (StartTime != other.StartTime) return false;
      if (Connectable != other.Connectable) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash plus any unknown fields.
      int hash = 1;
      if (HasConnectionState) hash ^= ConnectionState.GetHashCode();
      if (HasErrorFlags) hash ^= ErrorFlags.GetHashCode();
      if (HasAppEndpoint) hash ^= AppEndpoint.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasConnectable) hash ^= Connectable.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes present fields in field-number order, each after its tag (field number &lt;&lt; 3 |
    /// wire type); unknown fields come last.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasConnectionState) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ConnectionState);
      }
      if (HasErrorFlags) {
        output.WriteRawTag(16);
        output.WriteUInt32(ErrorFlags);
      }
      if (HasAppEndpoint) {
        // 26 = 3 << 3 | 2, where wire type 2 means length-delimited, so the string goes out as a
        // length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(AppEndpoint);
      }
      if (HasStartTime) {
        output.WriteRawTag(32);
        // Written as a plain varint, so a negative start time takes 10 bytes.
        output.WriteInt64(StartTime);
      }
      if (HasConnectable) {
        output.WriteRawTag(40);
        output.WriteBool(Connectable);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree with InternalWriteTo: one tag byte per present field plus the encoded value.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasConnectionState) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConnectionState);
      }
      if (HasErrorFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ErrorFlags);
      }
      if (HasAppEndpoint) {
        // For example, a 5-byte UTF-8 endpoint costs 1 tag byte + 1 length byte + 5 = 7 bytes, and
        // an empty string that is present still costs 2.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppEndpoint);
      }
      if (HasStartTime) {
        // Non-negative values take 1 to 9 bytes; any negative value takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasConnectable) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields present in other, overwriting values here and setting their presence.
    /// A null other does nothing.
    /// </summary>
    public void MergeFrom(DeviceConnectionStatus other) {
      if (other == null) {
        return;
      }
      if (other.HasConnectionState) {
        ConnectionState = other.ConnectionState;
      }
      if (other.HasErrorFlags) {
        ErrorFlags = other.ErrorFlags;
      }
      // An empty endpoint in other still overwrites this one, because presence decides, not value.
      if (other.HasAppEndpoint) {
        AppEndpoint = other.AppEndpoint;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasConnectable) {
        Connectable = other.Connectable;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A repeated field keeps its last
    /// value, and unrecognised tags go to _unknownFields.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The raw int is cast with no range check, so an undeclared state number is kept as it
            // is.
            ConnectionState = (global::Pb.CmnSys.SystemInfos.DeviceConnectionState) input.ReadEnum();
            break;
          }
          case 16: {
            ErrorFlags = input.ReadUInt32();
            break;
          }
          case 26: {
            // ReadString decodes the length-delimited UTF-8 bytes, and the setter marks the field
            // present even when the string is empty.
            AppEndpoint = input.ReadString();
            break;
          }
          case 32: {
            StartTime = input.ReadInt64();
            break;
          }
          case 40: {
            Connectable = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory for the static Parser; each parse starts from a fresh, empty message.
    /// </summary>
    private static readonly pb::MessageParser<DeviceConnectionStatus> _parser = new pb::MessageParser<DeviceConnectionStatus>(() => new DeviceConnectionStatus());
    /// <summary>
    /// Possible errors encountered by SDK either for application or SDK
    /// </summary>
    public global::Pb.Net.ConnectionErrorFlag ErrorFlagsAsFlags {
      // Casts the raw uint to the flags enum, so when error_flags is absent this yields the zero
      // value of ConnectionErrorFlag.
      get { return (global::Pb.Net.ConnectionErrorFlag) ErrorFlags; }
      // Goes through ErrorFlags, so it marks error_flags present even for an empty flag set.
      set { ErrorFlags = (uint) value; }
    }

  }
}

#endregion Designer generated code
