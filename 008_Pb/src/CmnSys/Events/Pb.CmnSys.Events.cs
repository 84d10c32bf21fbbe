/*
 * Defines two protobuf message types for system events. The first is a hardware-error event with a
 * severity, a description, SNMP trap and object identifiers, and a list of SnmpVariableBindings.
 * The second is a server-connection-lost event with a Uuid, a server name and an error code. In
 * each class, InternalMergeFrom fills fields by dispatching on wire tags, InternalWriteTo emits
 * only the fields that are present and then any preserved unknown fields, and CalculateSize counts
 * the same bytes that writing produces. Integer fields track presence with a bit in _hasBits0,
 * while strings and the nested message use null, so an unset field reads as its default but is
 * neither written nor merged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class EventSystemHardwareError : pb::IMessage<EventSystemHardwareError>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser builds each new instance through the parameterless constructor, and Parser
    /// exposes it to callers that read messages from bytes or streams.
    /// </summary>
    private static readonly pb::MessageParser<EventSystemHardwareError> _parser = new pb::MessageParser<EventSystemHardwareError>(() => new EventSystemHardwareError());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognise. It stays null until one is read,
    /// so a message without extras carries no set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether Severity has been set. No other bit is used in this class, so any
    /// further integer field would need a new bit.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<EventSystemHardwareError> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 110 selects this type among the message types of the file descriptor, so it must
      // stay in step with the order of messages there.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[110]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EventSystemHardwareError() {
    }

    /// <summary>
    /// Copies the presence bits and every field value. Strings can be shared because they are
    /// immutable, while the repeated list is cloned so that adding to the copy's VariableBinding
    /// leaves the original unchanged.
    /// </summary>
    public EventSystemHardwareError(EventSystemHardwareError other) : this() {
      _hasBits0 = other._hasBits0;
      severity_ = other.severity_;
      description_ = other.description_;
      snmpTrapOid_ = other.snmpTrapOid_;
      snmpObjectOid_ = other.snmpObjectOid_;
      variableBinding_ = other.variableBinding_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EventSystemHardwareError Clone() {
      return new EventSystemHardwareError(this);
    }

    /// <summary>Field number for the "severity" field.</summary>
    public const int SeverityFieldNumber = 8;
    private static readonly int SeverityDefaultValue = 0;

    private int severity_;
    public int Severity {
      // Returns 0 whenever the bit is clear, even if severity_ still holds an older value, because
      // ClearSeverity only drops the bit.
      get { if ((_hasBits0 & 1) != 0) { return severity_; } else { return SeverityDefaultValue; } }
      set {
        // Setting any value, including 0, marks the field present, so it is then written, hashed
        // and merged as set.
        _hasBits0 |= 1;
        severity_ = value;
      }
    }
    /// <summary>Gets whether the "severity" field is set</summary>
    public bool HasSeverity {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "severity" field</summary>
    public void ClearSeverity() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 9;
    private static readonly string DescriptionDefaultValue = "";

    private string description_;
    public string Description {
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        // Null is rejected here, so use ClearDescription to make the field absent. Setting ""
        // makes it present but empty, and it is still serialized.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "snmp_trap_oid" field.</summary>
    public const int SnmpTrapOidFieldNumber = 10;
    private static readonly string SnmpTrapOidDefaultValue = "";

    private string snmpTrapOid_;
    public string SnmpTrapOid {
      get { return snmpTrapOid_ ?? SnmpTrapOidDefaultValue; }
      set {
        snmpTrapOid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "snmp_trap_oid" field is set</summary>
    public bool HasSnmpTrapOid {
      get { return snmpTrapOid_ != null; }
    }
    /// <summary>Clears the value of the "snmp_trap_oid" field</summary>
    public void ClearSnmpTrapOid() {
      snmpTrapOid_ = null;
    }

    /// <summary>Field number for the "snmp_object_oid" field.</summary>
    public const int SnmpObjectOidFieldNumber = 11;
    private static readonly string SnmpObjectOidDefaultValue = "";

    private string snmpObjectOid_;
    public string SnmpObjectOid {
      get { return snmpObjectOid_ ?? SnmpObjectOidDefaultValue; }
      set {
        snmpObjectOid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "snmp_object_oid" field is set</summary>
    public bool HasSnmpObjectOid {
      get { return snmpObjectOid_ != null; }
    }
    /// <summary>Clears the value of the "snmp_object_oid" field</summary>
    public void ClearSnmpObjectOid() {
      snmpObjectOid_ = null;
    }

    /// <summary>Field number for the "variable_binding" field.</summary>
    public const int VariableBindingFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2 (12 &lt;&lt; 3 | 2), the length-delimited form in which
    /// each list element is written.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.SnmpVariableBindings> _repeated_variableBinding_codec
        = pb::FieldCodec.ForMessage(98, global::Pb.CmnSys.Events.SnmpVariableBindings.Parser);
    /// <summary>
    /// This list is readonly and never null, so callers change it in place rather than replacing
    /// it. An empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.SnmpVariableBindings> variableBinding_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.SnmpVariableBindings>();
    public pbc::RepeatedField<global::Pb.CmnSys.Events.SnmpVariableBindings> VariableBinding {
      get { return variableBinding_; }
    }

    public override bool Equals(object other) {
      return Equals(other as EventSystemHardwareError);
    }

    public bool Equals(EventSystemHardwareError other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an absent field and one explicitly set to its default
      // count as equal here.
      if (Severity != other.Severity) return false;
      if (Description != other.Description) return false;
      if (SnmpTrapOid != other.SnmpTrapOid) return false;
      if (SnmpObjectOid != other.SnmpObjectOid) return false;
      if(!variableBinding_.Equals(other.variableBinding_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only present fields feed the hash, and XOR makes the result independent of the order in
      // which fields are combined.
      if (HasSeverity) hash ^= Severity.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      if (HasSnmpTrapOid) hash ^= SnmpTrapOid.GetHashCode();
      if (HasSnmpObjectOid) hash ^= SnmpObjectOid.GetHashCode();
      hash ^= variableBinding_.GetHashCode();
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
    /// Fields are written in ascending field-number order, and each raw tag is the field number
    /// shifted left three bits plus the wire type. For example, 64 is 8 &lt;&lt; 3 | 0 (varint),
    /// and 74, 82 and 90 are fields 9, 10 and 11 with wire type 2 (length-delimited). Unknown
    /// fields go last, so data read under a newer schema survives a round trip.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasSeverity) {
        output.WriteRawTag(64);
        output.WriteInt32(Severity);
      }
      if (HasDescription) {
        output.WriteRawTag(74);
        output.WriteString(Description);
      }
      if (HasSnmpTrapOid) {
        output.WriteRawTag(82);
        output.WriteString(SnmpTrapOid);
      }
      if (HasSnmpObjectOid) {
        output.WriteRawTag(90);
        output.WriteString(SnmpObjectOid);
      }
      variableBinding_.WriteTo(ref output, _repeated_variableBinding_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Each tag costs one byte because field numbers below 16 fit in a single varint byte. Severity
    /// = 5 adds 1 + 1 = 2 bytes, and Description "abc" adds 1 + (1 length byte + 3) = 5 bytes. A
    /// negative Severity, written as int32, takes ten bytes for its value.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasSeverity) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Severity);
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (HasSnmpTrapOid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SnmpTrapOid);
      }
      if (HasSnmpObjectOid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SnmpObjectOid);
      }
      size += variableBinding_.CalculateSize(_repeated_variableBinding_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Fields present in other overwrite ours and absent ones leave ours untouched. Binding entries
    /// from other are appended after the existing ones rather than replacing them.
    /// </summary>
    public void MergeFrom(EventSystemHardwareError other) {
      if (other == null) {
        return;
      }
      if (other.HasSeverity) {
        Severity = other.Severity;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      if (other.HasSnmpTrapOid) {
        SnmpTrapOid = other.SnmpTrapOid;
      }
      if (other.HasSnmpObjectOid) {
        SnmpObjectOid = other.SnmpObjectOid;
      }
      variableBinding_.Add(other.variableBinding_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 means the input or the current length limit is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so WriteTo emits them again. This
            // includes a known field number that arrives with a different wire type, because the
            // switch matches the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 64: {
            Severity = input.ReadInt32();
            break;
          }
          case 74: {
            Description = input.ReadString();
            break;
          }
          case 82: {
            SnmpTrapOid = input.ReadString();
            break;
          }
          case 90: {
            SnmpObjectOid = input.ReadString();
            break;
          }
          case 98: {
            // Each occurrence of tag 98 appends entries, so a repeated field spread across the
            // input builds up in order.
            variableBinding_.AddEntriesFrom(ref input, _repeated_variableBinding_codec);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class EventSystemServerConnectionLost : pb::IMessage<EventSystemServerConnectionLost>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<EventSystemServerConnectionLost> _parser = new pb::MessageParser<EventSystemServerConnectionLost>(() => new EventSystemServerConnectionLost());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 tracks whether Error is present. The Uuid and the name use null for absence and need
    /// no bit.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<EventSystemServerConnectionLost> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[111]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EventSystemServerConnectionLost() {
    }

    public EventSystemServerConnectionLost(EventSystemServerConnectionLost other) : this() {
      _hasBits0 = other._hasBits0;
      // The nested Uuid is cloned, not shared, so a later change to either message's Uuid does not
      // reach the other.
      disconnectedServerUuid_ = other.disconnectedServerUuid_ != null ? other.disconnectedServerUuid_.Clone() : null;
      disconnectedServerName_ = other.disconnectedServerName_;
      error_ = other.error_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EventSystemServerConnectionLost Clone() {
      return new EventSystemServerConnectionLost(this);
    }

    /// <summary>Field number for the "disconnected_server_uuid" field.</summary>
    public const int DisconnectedServerUuidFieldNumber = 8;
    /// <summary>
    /// There is no default object here: DisconnectedServerUuid reads as null when unset, and the
    /// setter accepts null, which makes the field absent.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid disconnectedServerUuid_;
    public global::Pb.Legacy.Eagle.Uuid DisconnectedServerUuid {
      get { return disconnectedServerUuid_; }
      set {
        disconnectedServerUuid_ = value;
      }
    }

    /// <summary>Field number for the "disconnected_server_name" field.</summary>
    public const int DisconnectedServerNameFieldNumber = 9;
    private static readonly string DisconnectedServerNameDefaultValue = "";

    private string disconnectedServerName_;
    public string DisconnectedServerName {
      get { return disconnectedServerName_ ?? DisconnectedServerNameDefaultValue; }
      set {
        disconnectedServerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "disconnected_server_name" field is set</summary>
    public bool HasDisconnectedServerName {
      get { return disconnectedServerName_ != null; }
    }
    /// <summary>Clears the value of the "disconnected_server_name" field</summary>
    public void ClearDisconnectedServerName() {
      disconnectedServerName_ = null;
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 10;
    private static readonly int ErrorDefaultValue = 0;

    private int error_;
    public int Error {
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    public void ClearError() {
      _hasBits0 &= ~1;
    }

    public override bool Equals(object other) {
      return Equals(other as EventSystemServerConnectionLost);
    }

    public bool Equals(EventSystemServerConnectionLost other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise defers to the Uuid's own equality.
      if (!object.Equals(DisconnectedServerUuid, other.DisconnectedServerUuid)) return false;
      if (DisconnectedServerName != other.DisconnectedServerName) return false;
      if (Error != other.Error) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (disconnectedServerUuid_ != null) hash ^= DisconnectedServerUuid.GetHashCode();
      if (HasDisconnectedServerName) hash ^= DisconnectedServerName.GetHashCode();
      if (HasError) hash ^= Error.GetHashCode();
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
    /// Tag 66 is field 8 with wire type 2 because the nested Uuid is written length-prefixed. Tag
    /// 80 is field 10 with wire type 0.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (disconnectedServerUuid_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DisconnectedServerUuid);
      }
      if (HasDisconnectedServerName) {
        output.WriteRawTag(74);
        output.WriteString(DisconnectedServerName);
      }
      if (HasError) {
        output.WriteRawTag(80);
        // Error uses zigzag (sint32) encoding, unlike Severity above, so small negative codes stay
        // short. For example, -1 becomes 1 and -2 becomes 3, each taking one byte on the wire.
        // Reading must use ReadSInt32 to match.
        output.WriteSInt32(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // ComputeMessageSize counts the Uuid's length prefix as well as its body, so only the single
      // tag byte is added here.
      if (disconnectedServerUuid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisconnectedServerUuid);
      }
      if (HasDisconnectedServerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisconnectedServerName);
      }
      if (HasError) {
        size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(EventSystemServerConnectionLost other) {
      if (other == null) {
        return;
      }
      // A Uuid present in other is merged field by field into ours rather than replacing our
      // instance. If we have no Uuid yet, an empty one is created first.
      if (other.disconnectedServerUuid_ != null) {
        if (disconnectedServerUuid_ == null) {
          DisconnectedServerUuid = new global::Pb.Legacy.Eagle.Uuid();
        }
        DisconnectedServerUuid.MergeFrom(other.DisconnectedServerUuid);
      }
      if (other.HasDisconnectedServerName) {
        DisconnectedServerName = other.DisconnectedServerName;
      }
      if (other.HasError) {
        Error = other.Error;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 66: {
            // If this tag appears more than once in the input, the later occurrence merges into
            // the Uuid already built instead of overwriting it.
            if (disconnectedServerUuid_ == null) {
              DisconnectedServerUuid = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(DisconnectedServerUuid);
            break;
          }
          case 74: {
            DisconnectedServerName = input.ReadString();
            break;
          }
          case 80: {
            Error = input.ReadSInt32();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
