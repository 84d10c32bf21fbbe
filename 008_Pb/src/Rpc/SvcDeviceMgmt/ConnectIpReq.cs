/*
 * Message types for the device-management RPC. They are a DmReq envelope holding a DmReqType plus
 * one optional sub-request per operation, a DmRsp with request id and error, and request/response
 * pairs for device commands, PTZ lock and override, teach apply and restore, learning resets and
 * connection-info lookup. The classes share one pattern: a parser creates an empty instance,
 * InternalMergeFrom fills it tag by tag from the protobuf wire format, and InternalWriteTo and
 * CalculateSize walk the same fields in field-number order. Scalar presence lives in a _hasBits0
 * bitmask, while strings and sub-messages use null for absence. Tags the parser does not recognise
 * are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcDeviceMgmt {

  #region Messages
  /// <summary>
  /// ConnectIP request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConnectIpReq : pb::IMessage<ConnectIpReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for ConnectIpReq. Its ParseFrom methods create a fresh instance through the
    /// factory below and fill it through InternalMergeFrom, so every parse starts with all fields
    /// unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectIpReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// The factory lambda runs once per parsed message and must return a new object each time,
    /// because parsing mutates the instance it is given.
    /// </summary>
    private static readonly pb::MessageParser<ConnectIpReq> _parser = new pb::MessageParser<ConnectIpReq>(() => new ConnectIpReq());

    /// <summary>
    /// Index 0 binds this class to the first message in the file descriptor. The index follows the
    /// order of the type list in CmnSysSvcDeviceMgmtReflection, and a mismatch would make
    /// reflection and JSON formatting describe this class with another message's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding the message only as an IMessage still
    /// reaches the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance has _hasBits0 at 0, null strings and sub-messages, and an empty endpoint
    /// list, so every Has* property starts false and serialization writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectIpReq() {
      // Partial hook. If another part of this partial class implements it, extra setup runs here;
      // if none does, the language removes the call.
      OnConstruction();
    }

    /// <summary>
    /// Deep copy. Presence bits and value fields are copied as they are, the repeated list and both
    /// Gid sub-messages are cloned, strings are shared because they are immutable, and unknown
    /// fields are cloned. Changing the copy afterwards never reaches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectIpReq(ConnectIpReq other) : this() {
      // Copying the whole mask makes the copy report exactly the same fields as present. A value
      // left in a backing field after a Clear call is copied too, but stays hidden because its bit
      // is clear.
      _hasBits0 = other._hasBits0;
      // Assigning the readonly list is allowed here because this is a constructor. The clone
      // replaces the empty list that the field initializer created before this body ran.
      appEndpoints_ = other.appEndpoints_.Clone();
      deviceApiType_ = other.deviceApiType_;
      username_ = other.username_;
      password_ = other.password_;
      failoverLevel_ = other.failoverLevel_;
      priority_ = other.priority_;
      // A null sub-message stays null in the copy. It is not turned into an empty Gid, which would
      // then count as present and be written out.
      parentGid_ = other.parentGid_ != null ? other.parentGid_.Clone() : null;
      siblingGid_ = other.siblingGid_ != null ? other.siblingGid_.Clone() : null;
      deviceIdToBeReplaced_ = other.deviceIdToBeReplaced_;
      reliableTransport_ = other.reliableTransport_;
      useCredentialsToInitialize_ = other.useCredentialsToInitialize_;
      // UnknownFieldSet.Clone keeps null as null, so a source that never met unknown data produces
      // a copy without a set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone goes through the copy constructor, so it follows the same deep-copy rules.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectIpReq Clone() {
      return new ConnectIpReq(this);
    }

    /// <summary>Field number for the "appEndpoints" field.</summary>
    public const int AppEndpointsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Its tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited wire type.
    /// WriteTo, CalculateSize and AddEntriesFrom all use this codec, so every endpoint is framed as
    /// its own tagged string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_appEndpoints_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// The list object is created once and never swapped out after construction. Callers change its
    /// contents through AppEndpoints instead of assigning a new list. An empty list writes nothing,
    /// and RepeatedField rejects null entries.
    /// </summary>
    private readonly pbc::RepeatedField<string> appEndpoints_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> AppEndpoints {
      get { return appEndpoints_; }
    }

    /// <summary>Field number for the "deviceApiType" field.</summary>
    public const int DeviceApiTypeFieldNumber = 2;
    /// <summary>
    /// The value DeviceApiType reports while bit 1 of _hasBits0 is clear.
    /// </summary>
    private readonly static int DeviceApiTypeDefaultValue = 0;
    /// <summary>
    /// Signed 32-bit field guarded by presence bit 1. Reading it while unset returns 0 and does not
    /// mark it set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DeviceApiType {
      get { if ((_hasBits0 & 1) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
      set {
        // Any assignment, including 0, sets bit 1. HasDeviceApiType then turns true and the field
        // is written even though it equals the default.
        _hasBits0 |= 1;
        deviceApiType_ = value;
      }
    }
    /// <summary>Gets whether the "deviceApiType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceApiType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "deviceApiType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceApiType() {
      // Only bit 1 is dropped. The old number stays in deviceApiType_, but the getter returns the
      // default and the writer skips the field.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 3;
    /// <summary>
    /// Fallback returned while username_ is null. No bit is used for this field.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Username {
      // String presence is tracked by null. The getter substitutes the empty string, while
      // HasUsername still tells "never set" apart from "set to empty".
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning null cannot unset the
        // field. ClearUsername does that.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUsername {
      // True even for an empty string that was set explicitly. Such a value is still written, as
      // tag 26 followed by length 0.
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUsername() {
      // Back to null, so the getter returns "" again and the field is no longer written.
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 4;
    /// <summary>
    /// Empty-string fallback for Password while password_ is null.
    /// </summary>
    private readonly static string PasswordDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Password {
      // Same null-based presence as Username. The field number is 4, so an explicitly empty
      // password is written as the two bytes 34 0.
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException. Use ClearPassword to remove the value.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPassword() {
      password_ = null;
    }

    /// <summary>Field number for the "failoverLevel" field.</summary>
    public const int FailoverLevelFieldNumber = 5;
    /// <summary>
    /// Default 0 reported while bit 2 is clear.
    /// </summary>
    private readonly static uint FailoverLevelDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FailoverLevel {
      // FailoverLevel is an unsigned varint under presence bit 2 (value 2). For example, 300 takes
      // two payload bytes, 172 2, after its tag byte 40.
      get { if ((_hasBits0 & 2) != 0) { return failoverLevel_; } else { return FailoverLevelDefaultValue; } }
      set {
        // Sets bit 2 whatever the value, so a level of 0 assigned explicitly is still sent.
        _hasBits0 |= 2;
        failoverLevel_ = value;
      }
    }
    /// <summary>Gets whether the "failoverLevel" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFailoverLevel {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "failoverLevel" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFailoverLevel() {
      // Clears only bit 2. The stored number is kept but no longer read or written.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "priority" field.</summary>
    public const int PriorityFieldNumber = 6;
    /// <summary>
    /// Default reported while bit 4 is clear.
    /// </summary>
    private readonly static uint PriorityDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Priority {
      // Priority uses presence bit 4 and is written as an unsigned varint under tag 48, i.e. field
      // 6, wire type 0.
      get { if ((_hasBits0 & 4) != 0) { return priority_; } else { return PriorityDefaultValue; } }
      set {
        // The OR sets only bit 4, leaving the other presence bits as they were. With DeviceApiType
        // already set, the mask moves from 1 to 5.
        _hasBits0 |= 4;
        priority_ = value;
      }
    }
    /// <summary>Gets whether the "priority" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPriority {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "priority" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPriority() {
      // Drops bit 4 only. The other presence bits are unaffected.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "parent_gid" field.</summary>
    public const int ParentGidFieldNumber = 7;
    /// <summary>
    /// A message-valued field has no presence bit: non-null means present. The setter keeps the
    /// reference as given, with no copy and no null check, so the caller's Gid becomes part of this
    /// message and assigning null removes the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ParentGid {
      get { return parentGid_; }
      set {
        // Later changes made through the caller's own reference to this Gid show up in this
        // message too, because the object is shared.
        parentGid_ = value;
      }
    }

    /// <summary>Field number for the "sibling_gid" field.</summary>
    public const int SiblingGidFieldNumber = 8;
    /// <summary>
    /// Same rules as ParentGid: reference stored as given, null means absent, and the value is
    /// written as field 8 with tag 66.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid SiblingGid {
      get { return siblingGid_; }
      set {
        // No defensive copy is taken. Clone the Gid first if the caller keeps changing it.
        siblingGid_ = value;
      }
    }

    /// <summary>Field number for the "device_id_to_be_replaced" field.</summary>
    public const int DeviceIdToBeReplacedFieldNumber = 9;
    /// <summary>
    /// Empty-string fallback while deviceIdToBeReplaced_ is null.
    /// </summary>
    private readonly static string DeviceIdToBeReplacedDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceIdToBeReplaced {
      // Null-backed presence for field 9. The getter never returns null.
      get { return deviceIdToBeReplaced_ ?? DeviceIdToBeReplacedDefaultValue; }
      set {
        // Throws ArgumentNullException for null, like the other string setters here.
        deviceIdToBeReplaced_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id_to_be_replaced" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceIdToBeReplaced {
      // Presence means "assigned", not "non-empty": an explicit "" counts as set.
      get { return deviceIdToBeReplaced_ != null; }
    }
    /// <summary>Clears the value of the "device_id_to_be_replaced" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceIdToBeReplaced() {
      // Resetting to null is the only way to make HasDeviceIdToBeReplaced false again.
      deviceIdToBeReplaced_ = null;
    }

    /// <summary>Field number for the "reliable_transport" field.</summary>
    public const int ReliableTransportFieldNumber = 10;
    /// <summary>
    /// Default false while bit 8 is clear.
    /// </summary>
    private readonly static bool ReliableTransportDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ReliableTransport {
      // Bool under presence bit 8. Reading while unset returns false.
      get { if ((_hasBits0 & 8) != 0) { return reliableTransport_; } else { return ReliableTransportDefaultValue; } }
      set {
        // Assigning false still marks the field present, so it is written as tag 80 followed by
        // byte 0.
        _hasBits0 |= 8;
        reliableTransport_ = value;
      }
    }
    /// <summary>Gets whether the "reliable_transport" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReliableTransport {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "reliable_transport" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReliableTransport() {
      // Clears bit 8 only, so the field stops being serialized.
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "use_credentials_to_initialize" field.</summary>
    public const int UseCredentialsToInitializeFieldNumber = 11;
    /// <summary>
    /// Default false while bit 16 is clear.
    /// </summary>
    private readonly static bool UseCredentialsToInitializeDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool UseCredentialsToInitialize {
      // Bool guarded by bit 16, the highest bit this class uses. A mask of 31 means all five
      // scalars are present.
      get { if ((_hasBits0 & 16) != 0) { return useCredentialsToInitialize_; } else { return UseCredentialsToInitializeDefaultValue; } }
      set {
        // Sets bit 16 regardless of the value, so an explicit false is serialized as 88 0.
        _hasBits0 |= 16;
        useCredentialsToInitialize_ = value;
      }
    }
    /// <summary>Gets whether the "use_credentials_to_initialize" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUseCredentialsToInitialize {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "use_credentials_to_initialize" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUseCredentialsToInitialize() {
      // Drops bit 16 without touching the stored bool.
      _hasBits0 &= ~16;
    }

    /// <summary>
    /// The as cast yields null for null and for any other type, and the typed overload turns that
    /// into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConnectIpReq);
    }

    /// <summary>
    /// Compares field by field and returns false at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConnectIpReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Checking reference identity first makes comparing an instance with itself cheap.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality is element by element and in order, so ["a","b"] and ["b","a"] are
      // not equal.
      if(!appEndpoints_.Equals(other.appEndpoints_)) return false;
      // Scalars and strings are compared through their public getters, i.e. by the values a reader
      // of the message would see.
      if (DeviceApiType != other.DeviceApiType) return false;
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      if (FailoverLevel != other.FailoverLevel) return false;
      if (Priority != other.Priority) return false;
      // object.Equals handles null on either side: two null Gids match, null against non-null does
      // not, and two non-null Gids compare with Gid.Equals.
      if (!object.Equals(ParentGid, other.ParentGid)) return false;
      if (!object.Equals(SiblingGid, other.SiblingGid)) return false;
      if (DeviceIdToBeReplaced != other.DeviceIdToBeReplaced) return false;
      if (ReliableTransport != other.ReliableTransport) return false;
      if (UseCredentialsToInitialize != other.UseCredentialsToInitialize) return false;
      // Unknown fields are compared as well, so two messages that preserved different unrecognised
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each contributing field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty.
      hash ^= appEndpoints_.GetHashCode();
      // Scalars and strings contribute only while their presence is set.
      if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (HasFailoverLevel) hash ^= FailoverLevel.GetHashCode();
      if (HasPriority) hash ^= Priority.GetHashCode();
      // Sub-messages contribute only when non-null, hashed through Gid.GetHashCode.
      if (parentGid_ != null) hash ^= ParentGid.GetHashCode();
      if (siblingGid_ != null) hash ^= SiblingGid.GetHashCode();
      if (HasDeviceIdToBeReplaced) hash ^= DeviceIdToBeReplaced.GetHashCode();
      if (HasReliableTransport) hash ^= ReliableTransport.GetHashCode();
      if (HasUseCredentialsToInitialize) hash ^= UseCredentialsToInitialize.GetHashCode();
      // Unknown fields add their own hash only when a set exists.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the set fields as JSON text through JsonFormatter.ToDiagnosticString. The
    /// DebuggerDisplay attribute on the class shows this text unquoted in the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public entry for writing to a CodedOutputStream. WriteRawMessage routes into InternalWriteTo
    /// below through the buffer-based write context.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a one-byte tag and its payload, skipping
    /// any field without presence. For example, DeviceApiType = 2 and Username = "op" with nothing
    /// else set produce 16 2 26 2 'o' 'p'.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing. Otherwise each entry becomes tag 10, a length and the UTF-8
      // bytes.
      appEndpoints_.WriteTo(ref output, _repeated_appEndpoints_codec);
      if (HasDeviceApiType) {
        // Tag 16 is field 2 shifted left three bits, with varint wire type 0.
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negative values, so a DeviceApiType of -1 takes ten varint
        // bytes.
        output.WriteInt32(DeviceApiType);
      }
      if (HasUsername) {
        // Tag 26 is (3 << 3) | 2. WriteString adds the byte-length prefix.
        output.WriteRawTag(26);
        output.WriteString(Username);
      }
      if (HasPassword) {
        // Tag 34 is (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(Password);
      }
      if (HasFailoverLevel) {
        // Tag 40 is (5 << 3) | 0, an unsigned varint.
        output.WriteRawTag(40);
        output.WriteUInt32(FailoverLevel);
      }
      if (HasPriority) {
        // Tag 48 is (6 << 3) | 0.
        output.WriteRawTag(48);
        output.WriteUInt32(Priority);
      }
      if (parentGid_ != null) {
        // Tag 58 is (7 << 3) | 2. WriteMessage writes the Gid's size and then its bytes.
        output.WriteRawTag(58);
        output.WriteMessage(ParentGid);
      }
      if (siblingGid_ != null) {
        // Tag 66 is (8 << 3) | 2, the same framing as ParentGid.
        output.WriteRawTag(66);
        output.WriteMessage(SiblingGid);
      }
      if (HasDeviceIdToBeReplaced) {
        // Tag 74 is (9 << 3) | 2.
        output.WriteRawTag(74);
        output.WriteString(DeviceIdToBeReplaced);
      }
      if (HasReliableTransport) {
        // Tag 80 is (10 << 3) | 0. The bool follows as one byte, 0 or 1.
        output.WriteRawTag(80);
        output.WriteBool(ReliableTransport);
      }
      if (HasUseCredentialsToInitialize) {
        // Tag 88 is (11 << 3) | 0, the last known field.
        output.WriteRawTag(88);
        output.WriteBool(UseCredentialsToInitialize);
      }
      // Unknown fields are appended after every known field, with their original tags and
      // payloads.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo exactly. The library uses this size to frame this message when it
    /// is nested, for example as DmReq field 2, so a field counted here but not written (or the
    /// reverse) breaks the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // The list size covers one tag byte, one length and the string bytes per entry. Two entries
      // "a" and "bc" give 3 + 4 = 7.
      size += appEndpoints_.CalculateSize(_repeated_appEndpoints_codec);
      if (HasDeviceApiType) {
        // The leading 1 is the tag byte: every field number in this class is below 16, so each tag
        // fits in a single varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeviceApiType);
      }
      if (HasUsername) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. "cam1" gives 1 + 4 = 5,
        // or 6 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (HasFailoverLevel) {
        // An unsigned varint takes one byte per seven bits. A level of 127 costs 1 byte and 128
        // costs 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FailoverLevel);
      }
      if (HasPriority) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
      }
      if (parentGid_ != null) {
        // ComputeMessageSize adds the Gid's own CalculateSize to the size of its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ParentGid);
      }
      if (siblingGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SiblingGid);
      }
      if (HasDeviceIdToBeReplaced) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceIdToBeReplaced);
      }
      if (HasReliableTransport) {
        // A bool is always one varint byte, so tag plus payload is a fixed 2 bytes.
        size += 1 + 1;
      }
      if (HasUseCredentialsToInitialize) {
        size += 1 + 1;
      }
      // Unknown fields report their exact serialized size, tags included.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // For example, only ReliableTransport = true gives 2, and an untouched message gives 0.
      return size;
    }

    /// <summary>
    /// Folds another message into this one. Present scalars and strings overwrite, list entries are
    /// appended, sub-messages merge field by field, and unknown fields are combined. Fields absent
    /// in the other message leave this one untouched, and a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConnectIpReq other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging ["a"] with ["b"] leaves ["a","b"]. Clear
      // AppEndpoints first for replace semantics.
      appEndpoints_.Add(other.appEndpoints_);
      // Presence decides, not value: a present 0 in the other message overwrites a local 5, while
      // an absent field leaves the 5 in place.
      if (other.HasDeviceApiType) {
        DeviceApiType = other.DeviceApiType;
      }
      if (other.HasUsername) {
        // Goes through the property setter, which cannot receive null here because the other
        // message's getter substitutes "".
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      if (other.HasFailoverLevel) {
        FailoverLevel = other.FailoverLevel;
      }
      if (other.HasPriority) {
        Priority = other.Priority;
      }
      // The other message's Gid is never shared, only its contents copied in.
      if (other.parentGid_ != null) {
        // With no local ParentGid, an empty Gid is created first so the merge has a target.
        if (parentGid_ == null) {
          ParentGid = new global::Pb.CmnSys.Gid();
        }
        ParentGid.MergeFrom(other.ParentGid);
      }
      // Same merge-into-target rule for SiblingGid. An existing local Gid keeps the fields the
      // other one does not set.
      if (other.siblingGid_ != null) {
        if (siblingGid_ == null) {
          SiblingGid = new global::Pb.CmnSys.Gid();
        }
        SiblingGid.MergeFrom(other.SiblingGid);
      }
      if (other.HasDeviceIdToBeReplaced) {
        DeviceIdToBeReplaced = other.DeviceIdToBeReplaced;
      }
      if (other.HasReliableTransport) {
        ReliableTransport = other.ReliableTransport;
      }
      if (other.HasUseCredentialsToInitialize) {
        UseCredentialsToInitialize = other.UseCredentialsToInitialize;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which may be a newly created object,
      // so the result must be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses from a stream into this existing instance. Fields already set here are merged with
    /// the parsed data, not reset first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current length limit.
    /// Each tag is matched as a whole value, field number and wire type together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Returning here hands control back to the group
      // reader of an enclosing message instead of treating the marker as a field.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Any tag without a case is stored in _unknownFields so it survives a round trip. That
          // includes a known field number arriving with an unexpected wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Every occurrence of tag 10 adds one endpoint, so entries scattered through the input
            // are collected in the order they appear.
            appEndpoints_.AddEntriesFrom(ref input, _repeated_appEndpoints_codec);
            break;
          }
          case 16: {
            // A scalar that appears twice keeps the later value. Going through the setter also
            // sets its presence bit.
            DeviceApiType = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8. The setter never sees null from it.
            Username = input.ReadString();
            break;
          }
          case 34: {
            Password = input.ReadString();
            break;
          }
          case 40: {
            FailoverLevel = input.ReadUInt32();
            break;
          }
          case 48: {
            Priority = input.ReadUInt32();
            break;
          }
          case 58: {
            // Creates the Gid only if none exists yet. A second occurrence of field 7 merges into
            // the Gid already read, following protobuf merge rules for embedded messages.
            if (parentGid_ == null) {
              ParentGid = new global::Pb.CmnSys.Gid();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the Gid.
            input.ReadMessage(ParentGid);
            break;
          }
          case 66: {
            if (siblingGid_ == null) {
              SiblingGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SiblingGid);
            break;
          }
          case 74: {
            // Field 9 string. A later occurrence replaces an earlier one.
            DeviceIdToBeReplaced = input.ReadString();
            break;
          }
          case 80: {
            // Any nonzero varint reads as true.
            ReliableTransport = input.ReadBool();
            break;
          }
          case 88: {
            UseCredentialsToInitialize = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until the first unrecognised field is read or merged in. Every method checks for null
    /// before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the five non-string scalars: 1 DeviceApiType, 2 FailoverLevel, 4 Priority,
    /// 8 ReliableTransport, 16 UseCredentialsToInitialize. A value of 5 means DeviceApiType and
    /// Priority are set.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Declaration of the partial hook called from the constructor. The method returns void, so
    /// omitting its body is legal.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Backing store for DeviceApiType. Meaningful only while bit 1 of _hasBits0 is set.
    /// </summary>
    private int deviceApiType_;

    /// <summary>
    /// Null means unset. The getter maps null to "".
    /// </summary>
    private string username_;

    private string password_;

    /// <summary>
    /// Backing store for FailoverLevel, read only while bit 2 is set.
    /// </summary>
    private uint failoverLevel_;

    /// <summary>
    /// Backing store for Priority, read only while bit 4 is set.
    /// </summary>
    private uint priority_;
    /// <summary>
    /// Null means field 7 is absent. Setter, merge and parse all assign here directly or through
    /// ParentGid.
    /// </summary>
    private global::Pb.CmnSys.Gid parentGid_;
    private global::Pb.CmnSys.Gid siblingGid_;

    /// <summary>
    /// Null-backed string for field 9.
    /// </summary>
    private string deviceIdToBeReplaced_;

    /// <summary>
    /// Backing store for ReliableTransport, meaningful while bit 8 is set.
    /// </summary>
    private bool reliableTransport_;

    /// <summary>
    /// Backing store for UseCredentialsToInitialize, meaningful while bit 16 is set.
    /// </summary>
    private bool useCredentialsToInitialize_;
  
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DisconnectReq : pb::IMessage<DisconnectReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DisconnectReq. Every ParseFrom call starts from an empty instance made by the
    /// factory below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DisconnectReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Stateless factory. A new object per parse keeps concurrent parses independent.
    /// </summary>
    private static readonly pb::MessageParser<DisconnectReq> _parser = new pb::MessageParser<DisconnectReq>(() => new DisconnectReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor, matching the second entry of the reflection type list.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The only field is a string tracked by null, so this class needs no _hasBits0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisconnectReq() {
      OnConstruction();
    }

    /// <summary>
    /// Copies the device id reference, which is safe to share because strings are immutable, and
    /// clones unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisconnectReq(DisconnectReq other) : this() {
      deviceId_ = other.deviceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisconnectReq Clone() {
      return new DisconnectReq(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    /// <summary>
    /// "" is what DeviceId returns while unset.
    /// </summary>
    private readonly static string DeviceIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // Never returns null: an unset id reads as "".
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Rejects null with ArgumentNullException. Use ClearDeviceId to unset.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "deviceId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      // True after any assignment, including "".
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "deviceId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      // Back to null, so the field is omitted on write.
      deviceId_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-DisconnectReq arguments become null and compare unequal.
      return Equals(other as DisconnectReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DisconnectReq other) {
      // Null is never equal to an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter, so the comparison uses the value a reader would see.
      if (DeviceId != other.DeviceId) return false;
      // Unknown fields must match too.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The device id contributes only while present.
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates through WriteRawMessage to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is (1 << 3) | 2. DeviceId "d7" is written as 10 2 'd' '7'.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      // Unknown fields follow the device id.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeviceId) {
        // Tag byte plus length-prefixed string. "d7" gives 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites DeviceId only when the other message has one. Unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DisconnectReq other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      // Reassigned because MergeFrom may create a new set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges parsed bytes into this instance, keeping fields the input does not mention.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input or of the length limit.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group marker ends this message's parse and returns control to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept in _unknownFields for later re-serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 leaves the last id read.
            DeviceId = input.ReadString();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until unknown data arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Partial construction hook. It does nothing unless implemented elsewhere.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null means no device id has been set.
    /// </summary>
    private string deviceId_;
  
  }

  /// <summary>
  /// IP Discovery endpoint request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscEndpointReq : pb::IMessage<IpDiscEndpointReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for IpDiscEndpointReq. It creates a blank instance per parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IpDiscEndpointReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory invoked once for every message parsed.
    /// </summary>
    private static readonly pb::MessageParser<IpDiscEndpointReq> _parser = new pb::MessageParser<IpDiscEndpointReq>(() => new IpDiscEndpointReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2, the third message in the shared file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscEndpointReq() {
      // Starts with all six fields unset: mask 0 and null strings.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscEndpointReq(IpDiscEndpointReq other) : this() {
      // Copies the presence mask for DeviceApiType, IsSsl and UseCredentialsToInitialize along
      // with their stored values.
      _hasBits0 = other._hasBits0;
      // Strings are copied by reference, which is enough because they are immutable.
      endpoint_ = other.endpoint_;
      deviceApiType_ = other.deviceApiType_;
      isSsl_ = other.isSsl_;
      username_ = other.username_;
      password_ = other.password_;
      useCredentialsToInitialize_ = other.useCredentialsToInitialize_;
      // The clone of the unknown fields is independent of the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscEndpointReq Clone() {
      // Same deep-copy rules as the copy constructor. This class has no sub-messages to clone.
      return new IpDiscEndpointReq(this);
    }

    /// <summary>Field number for the "endpoint" field.</summary>
    public const int EndpointFieldNumber = 1;
    /// <summary>
    /// Fallback "" while endpoint_ is null.
    /// </summary>
    private readonly static string EndpointDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Endpoint {
      // Null-backed presence for field 1.
      get { return endpoint_ ?? EndpointDefaultValue; }
      set {
        // ArgumentNullException on null. Use ClearEndpoint instead.
        endpoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "endpoint" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndpoint {
      // True once any value, "" included, has been assigned.
      get { return endpoint_ != null; }
    }
    /// <summary>Clears the value of the "endpoint" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndpoint() {
      // Unset again, so nothing is written for field 1.
      endpoint_ = null;
    }

    /// <summary>Field number for the "deviceApiType" field.</summary>
    public const int DeviceApiTypeFieldNumber = 2;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int DeviceApiTypeDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DeviceApiType {
      // Field 2 under presence bit 1, the same number and bit that ConnectIpReq uses for
      // DeviceApiType.
      get { if ((_hasBits0 & 1) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
      set {
        // Marks presence even for 0.
        _hasBits0 |= 1;
        deviceApiType_ = value;
      }
    }
    /// <summary>Gets whether the "deviceApiType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceApiType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "deviceApiType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceApiType() {
      // Hides the value without erasing deviceApiType_.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "isSsl" field.</summary>
    public const int IsSslFieldNumber = 3;
    /// <summary>
    /// Default false while bit 2 is clear.
    /// </summary>
    private readonly static bool IsSslDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsSsl {
      // IsSsl is field 3 here, guarded by bit 2 of the mask.
      get { if ((_hasBits0 & 2) != 0) { return isSsl_; } else { return IsSslDefaultValue; } }
      set {
        // Sets bit 2, so false is also transmitted, as 24 0.
        _hasBits0 |= 2;
        isSsl_ = value;
      }
    }
    /// <summary>Gets whether the "isSsl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsSsl {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "isSsl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsSsl() {
      // Clears bit 2 only.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 4;
    /// <summary>
    /// Fallback for Username while unset.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Username {
      // Username is field 4 in this message, not 3 as in ConnectIpReq, so its tag is 34 here. The
      // two messages cannot share byte layouts.
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Null rejected. ClearUsername removes the value.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUsername {
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUsername() {
      // Returns the field to absent.
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 5;
    /// <summary>
    /// Fallback for Password while unset.
    /// </summary>
    private readonly static string PasswordDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Password {
      // Password is field 5 here, with tag 42.
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Throws for null, like every string setter in this class.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPassword() {
      // Back to absent.
      password_ = null;
    }

    /// <summary>Field number for the "use_credentials_to_initialize" field.</summary>
    public const int UseCredentialsToInitializeFieldNumber = 6;
    /// <summary>
    /// Default false while bit 4 is clear.
    /// </summary>
    private readonly static bool UseCredentialsToInitializeDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool UseCredentialsToInitialize {
      // Field 6 under presence bit 4.
      get { if ((_hasBits0 & 4) != 0) { return useCredentialsToInitialize_; } else { return UseCredentialsToInitializeDefaultValue; } }
      set {
        // Sets bit 4. A mask of 7 then means all three scalars are present.
        _hasBits0 |= 4;
        useCredentialsToInitialize_ = value;
      }
    }
    /// <summary>Gets whether the "use_credentials_to_initialize" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUseCredentialsToInitialize {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "use_credentials_to_initialize" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUseCredentialsToInitialize() {
      // Clears bit 4 only.
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed comparison after an as cast. A mismatched type yields false.
      return Equals(other as IpDiscEndpointReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IpDiscEndpointReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order through their getters. The first difference ends
      // the check.
      if (Endpoint != other.Endpoint) return false;
      if (DeviceApiType != other.DeviceApiType) return false;
      if (IsSsl != other.IsSsl) return false;
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      if (UseCredentialsToInitialize != other.UseCredentialsToInitialize) return false;
      // Unknown data also has to match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Accumulates XORs of the present fields, starting from 1.
      int hash = 1;
      if (HasEndpoint) hash ^= Endpoint.GetHashCode();
      if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
      // IsSsl contributes only while bit 2 is set.
      if (HasIsSsl) hash ^= IsSsl.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (HasUseCredentialsToInitialize) hash ^= UseCredentialsToInitialize.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Diagnostic JSON text, also what the debugger display shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo through the buffer write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 for the endpoint string. An endpoint "h:80" is written as 10 4 'h' ':' '8' '0'.
      if (HasEndpoint) {
        output.WriteRawTag(10);
        output.WriteString(Endpoint);
      }
      if (HasDeviceApiType) {
        // Tag 16, varint. Negative API types expand to ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(DeviceApiType);
      }
      if (HasIsSsl) {
        // Tag 24 is (3 << 3) | 0, followed by a single 0 or 1 byte.
        output.WriteRawTag(24);
        output.WriteBool(IsSsl);
      }
      if (HasUsername) {
        // Tag 34 is (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(Username);
      }
      if (HasPassword) {
        // Tag 42 is (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(Password);
      }
      if (HasUseCredentialsToInitialize) {
        // Tag 48 is (6 << 3) | 0.
        output.WriteRawTag(48);
        output.WriteBool(UseCredentialsToInitialize);
      }
      // Unknown fields are written last, after field 6.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must stay in step with InternalWriteTo so that DmReq can frame this message correctly as
      // its field 5.
      int size = 0;
      if (HasEndpoint) {
        // One tag byte plus the length-prefixed UTF-8. "h:80" gives 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Endpoint);
      }
      if (HasDeviceApiType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeviceApiType);
      }
      if (HasIsSsl) {
        // A bool takes exactly 2 bytes including its tag.
        size += 1 + 1;
      }
      if (HasUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        // Same string sizing as Username.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (HasUseCredentialsToInitialize) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // For example, an endpoint "h:80" with IsSsl = true totals 6 + 2 = 8 bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IpDiscEndpointReq other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Each field is copied only when present in the other message, through the setters, which
      // set presence here too.
      if (other.HasEndpoint) {
        Endpoint = other.Endpoint;
      }
      if (other.HasDeviceApiType) {
        DeviceApiType = other.DeviceApiType;
      }
      if (other.HasIsSsl) {
        // Copies even a false IsSsl, because presence rather than value triggers the copy.
        IsSsl = other.IsSsl;
      }
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      if (other.HasUseCredentialsToInitialize) {
        UseCredentialsToInitialize = other.UseCredentialsToInitialize;
      }
      // Combined unknown fields are assigned back, since the call may return a new set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance, merging with any fields already present.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 means an end-group tag, which closes this message if it sits inside a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags are preserved, including a field number seen with the wrong wire
            // type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The last occurrence wins for repeated tag 10.
            Endpoint = input.ReadString();
            break;
          }
          case 16: {
            DeviceApiType = input.ReadInt32();
            break;
          }
          case 24: {
            // Any nonzero varint becomes true.
            IsSsl = input.ReadBool();
            break;
          }
          case 34: {
            Username = input.ReadString();
            break;
          }
          case 42: {
            // Field 5 string, assigned through the setter.
            Password = input.ReadString();
            break;
          }
          case 48: {
            UseCredentialsToInitialize = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until unknown fields show up.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 DeviceApiType, 2 IsSsl, 4 UseCredentialsToInitialize.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional partial hook run by the constructor.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null means the endpoint is absent.
    /// </summary>
    private string endpoint_;

    /// <summary>
    /// Valid only while bit 1 is set.
    /// </summary>
    private int deviceApiType_;

    /// <summary>
    /// Valid only while bit 2 is set.
    /// </summary>
    private bool isSsl_;

    private string username_;

    private string password_;

    /// <summary>
    /// Valid only while bit 4 is set.
    /// </summary>
    private bool useCredentialsToInitialize_;
  
  }

  /// <summary>
  /// IP Discovery IP range request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscIpRangeReq : pb::IMessage<IpDiscIpRangeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for IpDiscIpRangeReq. Each parse gets a fresh instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IpDiscIpRangeReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory called once per parse.
    /// </summary>
    private static readonly pb::MessageParser<IpDiscIpRangeReq> _parser = new pb::MessageParser<IpDiscIpRangeReq>(() => new IpDiscIpRangeReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscIpRangeReq() {
      // Begins with mask 0 and null address and credential strings.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscIpRangeReq(IpDiscIpRangeReq other) : this() {
      // Copies the mask covering Port, DeviceApiType, IsSsl and UseCredentialsToInitialize.
      _hasBits0 = other._hasBits0;
      // Address strings are copied by reference. Nothing here checks their format or their order.
      startAddress_ = other.startAddress_;
      endAddress_ = other.endAddress_;
      port_ = other.port_;
      deviceApiType_ = other.deviceApiType_;
      isSsl_ = other.isSsl_;
      username_ = other.username_;
      password_ = other.password_;
      useCredentialsToInitialize_ = other.useCredentialsToInitialize_;
      // Unknown fields are cloned, so the copy owns its own set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IpDiscIpRangeReq Clone() {
      // Copy-constructor-based clone. The result shares no mutable state with this message.
      return new IpDiscIpRangeReq(this);
    }

    /// <summary>Field number for the "startAddress" field.</summary>
    public const int StartAddressFieldNumber = 1;
    /// <summary>
    /// "" while startAddress_ is null.
    /// </summary>
    private readonly static string StartAddressDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartAddress {
      // Field 1, a free-form string: no parsing or validation of the address happens in this
      // class.
      get { return startAddress_ ?? StartAddressDefaultValue; }
      set {
        // Null rejected with ArgumentNullException.
        startAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "startAddress" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartAddress {
      // True for any assigned value, including "".
      get { return startAddress_ != null; }
    }
    /// <summary>Clears the value of the "startAddress" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartAddress() {
      // Unsets the start address.
      startAddress_ = null;
    }

    /// <summary>Field number for the "endAddress" field.</summary>
    public const int EndAddressFieldNumber = 2;
    /// <summary>
    /// "" while endAddress_ is null.
    /// </summary>
    private readonly static string EndAddressDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndAddress {
      // Field 2. The class does not compare it with StartAddress, so a reversed range passes
      // through unchanged.
      get { return endAddress_ ?? EndAddressDefaultValue; }
      set {
        // Null rejected, like StartAddress.
        endAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "endAddress" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndAddress {
      get { return endAddress_ != null; }
    }
    /// <summary>Clears the value of the "endAddress" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndAddress() {
      // Unsets the end address.
      endAddress_ = null;
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 3;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static uint PortDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Port {
      // Port is a uint guarded by bit 1. Nothing here limits it to 65535, so 70000 is stored and
      // sent as given.
      get { if ((_hasBits0 & 1) != 0) { return port_; } else { return PortDefaultValue; } }
      set {
        // Bit 1 is set on every assignment, 0 included.
        _hasBits0 |= 1;
        port_ = value;
      }
    }
    /// <summary>Gets whether the "port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPort {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPort() {
      // Clears bit 1, so the port is no longer written.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "deviceApiType" field.</summary>
    public const int DeviceApiTypeFieldNumber = 4;
    /// <summary>
    /// Default 0 while bit 2 is clear.
    /// </summary>
    private readonly static int DeviceApiTypeDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DeviceApiType {
      // DeviceApiType is field 4 here, under bit 2. Both differ from ConnectIpReq, where it is
      // field 2 under bit 1.
      get { if ((_hasBits0 & 2) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
      set {
        // Marks bit 2.
        _hasBits0 |= 2;
        deviceApiType_ = value;
      }
    }
    /// <summary>Gets whether the "deviceApiType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceApiType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "deviceApiType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceApiType() {
      // Clears bit 2 only.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "isSsl" field.</summary>
    public const int IsSslFieldNumber = 5;
    /// <summary>
    /// Default false while bit 4 is clear.
    /// </summary>
    private readonly static bool IsSslDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsSsl {
      // IsSsl is field 5 here, with presence bit 4.
      get { if ((_hasBits0 & 4) != 0) { return isSsl_; } else { return IsSslDefaultValue; } }
      set {
        // Marks bit 4, so false is sent as 40 0.
        _hasBits0 |= 4;
        isSsl_ = value;
      }
    }
    /// <summary>Gets whether the "isSsl" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsSsl {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "isSsl" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsSsl() {
      // Clears bit 4.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 6;
    /// <summary>
    /// "" while username_ is null.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Username {
      // Field 6, tag 50.
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Null rejected.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUsername {
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUsername() {
      // Unsets the username.
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 7;
    /// <summary>
    /// "" while password_ is null.
    /// </summary>
    private readonly static string PasswordDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Password {
      // Field 7, tag 58.
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Null rejected.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPassword {
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPassword() {
      // Unsets the password.
      password_ = null;
    }

    /// <summary>Field number for the "use_credentials_to_initialize" field.</summary>
    public const int UseCredentialsToInitializeFieldNumber = 8;
    /// <summary>
    /// Default false while bit 8 is clear.
    /// </summary>
    private readonly static bool UseCredentialsToInitializeDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool UseCredentialsToInitialize {
      // Field 8 under bit 8. A mask of 15 means all four scalars are present.
      get { if ((_hasBits0 & 8) != 0) { return useCredentialsToInitialize_; } else { return UseCredentialsToInitializeDefaultValue; } }
      set {
        // Marks bit 8.
        _hasBits0 |= 8;
        useCredentialsToInitialize_ = value;
      }
    }
    /// <summary>Gets whether the "use_credentials_to_initialize" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUseCredentialsToInitialize {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "use_credentials_to_initialize" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUseCredentialsToInitialize() {
      // Clears bit 8.
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Casts and delegates. Other types compare unequal.
      return Equals(other as IpDiscIpRangeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IpDiscIpRangeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StartAddress != other.StartAddress) return false;
      if (EndAddress != other.EndAddress) return false;
      // Ports are compared through the getter, so an unset port reads as 0 here.
      if (Port != other.Port) return false;
      if (DeviceApiType != other.DeviceApiType) return false;
      if (IsSsl != other.IsSsl) return false;
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      if (UseCredentialsToInitialize != other.UseCredentialsToInitialize) return false;
      // Unknown fields are also part of equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR accumulation over the present fields, seeded with 1.
      int hash = 1;
      if (HasStartAddress) hash ^= StartAddress.GetHashCode();
      if (HasEndAddress) hash ^= EndAddress.GetHashCode();
      // Port contributes only while bit 1 is set.
      if (HasPort) hash ^= Port.GetHashCode();
      if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
      if (HasIsSsl) hash ^= IsSsl.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (HasUseCredentialsToInitialize) hash ^= UseCredentialsToInitialize.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON rendering for diagnostics and the debugger display.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through the raw write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10, the start address string.
      if (HasStartAddress) {
        output.WriteRawTag(10);
        output.WriteString(StartAddress);
      }
      if (HasEndAddress) {
        // Tag 18 is (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(EndAddress);
      }
      if (HasPort) {
        // Tag 24 is (3 << 3) | 0. Port 8080 encodes as the varint bytes 144 63.
        output.WriteRawTag(24);
        output.WriteUInt32(Port);
      }
      if (HasDeviceApiType) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(DeviceApiType);
      }
      if (HasIsSsl) {
        // Tag 40 is (5 << 3) | 0, then one byte.
        output.WriteRawTag(40);
        output.WriteBool(IsSsl);
      }
      if (HasUsername) {
        // Tag 50 is (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteString(Username);
      }
      if (HasPassword) {
        // Tag 58 is (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteString(Password);
      }
      if (HasUseCredentialsToInitialize) {
        // Tag 64 is (8 << 3) | 0.
        output.WriteRawTag(64);
        output.WriteBool(UseCredentialsToInitialize);
      }
      // Unknown fields go after field 8.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Sums the same fields InternalWriteTo writes, which DmReq relies on when framing this
      // message as its field 6.
      int size = 0;
      if (HasStartAddress) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartAddress);
      }
      if (HasEndAddress) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndAddress);
      }
      if (HasPort) {
        // Port 8080 needs 2 varint bytes, so 3 with the tag. Port 80 needs 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Port);
      }
      if (HasDeviceApiType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeviceApiType);
      }
      if (HasIsSsl) {
        // Fixed 2 bytes for a present bool.
        size += 1 + 1;
      }
      if (HasUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (HasUseCredentialsToInitialize) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // For example, a start address "a", an end address "b" and port 80 give 3 + 3 + 2 = 8.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IpDiscIpRangeReq other) {
      // Nothing happens for a null source.
      if (other == null) {
        return;
      }
      // Copies each field only if present in the source. A present "" overwrites a local address.
      if (other.HasStartAddress) {
        StartAddress = other.StartAddress;
      }
      if (other.HasEndAddress) {
        EndAddress = other.EndAddress;
      }
      if (other.HasPort) {
        // A source port of 0 that was explicitly set still overwrites, because its bit is set.
        Port = other.Port;
      }
      if (other.HasDeviceApiType) {
        DeviceApiType = other.DeviceApiType;
      }
      if (other.HasIsSsl) {
        IsSsl = other.IsSsl;
      }
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      if (other.HasUseCredentialsToInitialize) {
        UseCredentialsToInitialize = other.UseCredentialsToInitialize;
      }
      // The merged unknown-field set is reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data into the current contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Continues until ReadTag reports 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group wire type stops this message's parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags go to _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            StartAddress = input.ReadString();
            break;
          }
          case 18: {
            EndAddress = input.ReadString();
            break;
          }
          case 24: {
            // ReadUInt32 accepts any 32-bit value. No port range check happens here either.
            Port = input.ReadUInt32();
            break;
          }
          case 32: {
            DeviceApiType = input.ReadInt32();
            break;
          }
          case 40: {
            IsSsl = input.ReadBool();
            break;
          }
          case 50: {
            // Tag 50, the username string.
            Username = input.ReadString();
            break;
          }
          case 58: {
            Password = input.ReadString();
            break;
          }
          case 64: {
            // Tag 64, the last known field.
            UseCredentialsToInitialize = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 Port, 2 DeviceApiType, 4 IsSsl, 8 UseCredentialsToInitialize.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional partial hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null while StartAddress is unset.
    /// </summary>
    private string startAddress_;

    /// <summary>
    /// Null while EndAddress is unset.
    /// </summary>
    private string endAddress_;

    /// <summary>
    /// Valid only while bit 1 is set.
    /// </summary>
    private uint port_;

    /// <summary>
    /// Valid only while bit 2 is set.
    /// </summary>
    private int deviceApiType_;

    /// <summary>
    /// Valid only while bit 4 is set.
    /// </summary>
    private bool isSsl_;

    private string username_;

    private string password_;

    /// <summary>
    /// Valid only while bit 8 is set.
    /// </summary>
    private bool useCredentialsToInitialize_;
  
  }

  /// <summary>
  /// IP Discovery port range scan request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscPortRangeReq : pb::IMessage<IpDiscPortRangeReq>
      , pb::IBufferMessage
  {
  
    /// <summary>
    /// Partial hook for IpDiscPortRangeReq. Without an implementing declaration the language drops
    /// calls to it, so it costs nothing when unused.
    /// </summary>
    partial void OnConstruction();
  
  }

  /// <summary>
  /// Modify login credentials request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyLoginCredReq : pb::IMessage<ModifyLoginCredReq>
      , pb::IBufferMessage
  {
  
    /// <summary>
    /// Partial hook for ModifyLoginCredReq, with the same drop-if-unimplemented rule as the other
    /// message classes.
    /// </summary>
    partial void OnConstruction();
  
  }

  /// <summary>
  /// Change appEndpoint request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ChangeEndpointReq : pb::IMessage<ChangeEndpointReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for ChangeEndpointReq. A fresh instance per parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeEndpointReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory used by the parser.
    /// </summary>
    private static readonly pb::MessageParser<ChangeEndpointReq> _parser = new pb::MessageParser<ChangeEndpointReq>(() => new ChangeEndpointReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6. Indices 4 and 5 belong to IpDiscPortRangeReq and ModifyLoginCredReq in the
      // reflection type list.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChangeEndpointReq() {
      // Two string fields, both tracked by null, so the class has no presence mask.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChangeEndpointReq(ChangeEndpointReq other) : this() {
      // Both strings are copied by reference. Only the unknown fields need a real clone.
      deviceId_ = other.deviceId_;
      appEndpoint_ = other.appEndpoint_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChangeEndpointReq Clone() {
      // Clone via the copy constructor.
      return new ChangeEndpointReq(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    /// <summary>
    /// "" while deviceId_ is null.
    /// </summary>
    private readonly static string DeviceIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // Field 1, the id of the device whose endpoint changes.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null rejected with ArgumentNullException.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "deviceId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      // Presence reflects assignment, not content.
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "deviceId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      // Unsets the device id.
      deviceId_ = null;
    }

    /// <summary>Field number for the "appEndpoint" field.</summary>
    public const int AppEndpointFieldNumber = 2;
    /// <summary>
    /// "" while appEndpoint_ is null.
    /// </summary>
    private readonly static string AppEndpointDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AppEndpoint {
      // Field 2. A single endpoint string, unlike the repeated AppEndpoints in ConnectIpReq.
      get { return appEndpoint_ ?? AppEndpointDefaultValue; }
      set {
        // Null rejected.
        appEndpoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "appEndpoint" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAppEndpoint {
      // True after any assignment.
      get { return appEndpoint_ != null; }
    }
    /// <summary>Clears the value of the "appEndpoint" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAppEndpoint() {
      // Unsets the endpoint.
      appEndpoint_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Type-checked delegation to the typed overload.
      return Equals(other as ChangeEndpointReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ChangeEndpointReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both strings are compared with ordinal equality through their getters.
      if (DeviceId != other.DeviceId) return false;
      if (AppEndpoint != other.AppEndpoint) return false;
      // Unknown fields must match as well.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1. Each present string XORs in its hash.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasAppEndpoint) hash ^= AppEndpoint.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text of the set fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 for the device id.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasAppEndpoint) {
        // Tag 18 is (2 << 3) | 2, for the new endpoint.
        output.WriteRawTag(18);
        output.WriteString(AppEndpoint);
      }
      // Unknown fields are appended at the end.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Two optional length-prefixed strings plus unknown data. Ids "d1" and "e" give 4 + 3 = 7.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasAppEndpoint) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppEndpoint);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ChangeEndpointReq other) {
      // Null sources are ignored.
      if (other == null) {
        return;
      }
      // Overwrites only fields present in the source.
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasAppEndpoint) {
        AppEndpoint = other.AppEndpoint;
      }
      // Merged unknown fields are assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads the stream into this instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      // A group end returns control to the outer reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags are kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 18: {
            // Tag 18 sets AppEndpoint. The last occurrence wins.
            AppEndpoint = input.ReadString();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until unknown data appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null means no device id.
    /// </summary>
    private string deviceId_;

    /// <summary>
    /// Null means no endpoint.
    /// </summary>
    private string appEndpoint_;
  
  }

  /// <summary>
  /// Modify device's failover state
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyFailoverReq : pb::IMessage<ModifyFailoverReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for ModifyFailoverReq. A new instance per parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyFailoverReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Creates the blank instance the parser fills.
    /// </summary>
    private static readonly pb::MessageParser<ModifyFailoverReq> _parser = new pb::MessageParser<ModifyFailoverReq>(() => new ModifyFailoverReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyFailoverReq() {
      // Starts with mask 0 and a null device id.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyFailoverReq(ModifyFailoverReq other) : this() {
      // Copies the presence of FailoverLevel and Priority.
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      failoverLevel_ = other.failoverLevel_;
      priority_ = other.priority_;
      // Independent unknown-field copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyFailoverReq Clone() {
      // Deep-enough copy: every field here is immutable or a value type.
      return new ModifyFailoverReq(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    /// <summary>
    /// "" while deviceId_ is null.
    /// </summary>
    private readonly static string DeviceIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // Field 1. Null-backed presence.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null rejected.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "deviceId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "deviceId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      // Unsets the device id.
      deviceId_ = null;
    }

    /// <summary>Field number for the "failoverLevel" field.</summary>
    public const int FailoverLevelFieldNumber = 2;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static uint FailoverLevelDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FailoverLevel {
      // FailoverLevel is field 2 here under bit 1. In ConnectIpReq the same concept is field 5
      // under bit 2.
      get { if ((_hasBits0 & 1) != 0) { return failoverLevel_; } else { return FailoverLevelDefaultValue; } }
      set {
        // Marks bit 1, so a level of 0 is still sent.
        _hasBits0 |= 1;
        failoverLevel_ = value;
      }
    }
    /// <summary>Gets whether the "failoverLevel" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFailoverLevel {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "failoverLevel" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFailoverLevel() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "priority" field.</summary>
    public const int PriorityFieldNumber = 3;
    /// <summary>
    /// Default 0 while bit 2 is clear.
    /// </summary>
    private readonly static uint PriorityDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Priority {
      // Priority is field 3 under presence bit 2.
      get { if ((_hasBits0 & 2) != 0) { return priority_; } else { return PriorityDefaultValue; } }
      set {
        // Marks bit 2.
        _hasBits0 |= 2;
        priority_ = value;
      }
    }
    /// <summary>Gets whether the "priority" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPriority {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "priority" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPriority() {
      // Clears bit 2.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Casts and delegates.
      return Equals(other as ModifyFailoverReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModifyFailoverReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getters, field by field, in order.
      if (DeviceId != other.DeviceId) return false;
      if (FailoverLevel != other.FailoverLevel) return false;
      if (Priority != other.Priority) return false;
      // Unknown data counts too.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR over the present fields, starting at 1.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasFailoverLevel) hash ^= FailoverLevel.GetHashCode();
      if (HasPriority) hash ^= Priority.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Debug-friendly JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 for the device id.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasFailoverLevel) {
        // Tag 16 is (2 << 3) | 0. A level of 3 is written as 16 3.
        output.WriteRawTag(16);
        output.WriteUInt32(FailoverLevel);
      }
      if (HasPriority) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteUInt32(Priority);
      }
      // Unknown fields come last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match the writer so that DmReq frames this message correctly as its field 9.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasFailoverLevel) {
        // A level of 3 costs 1 + 1 = 2 bytes, and 200 costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FailoverLevel);
      }
      if (HasPriority) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModifyFailoverReq other) {
      // Ignores a null source.
      if (other == null) {
        return;
      }
      // Presence-driven copy, so a present 0 overwrites a local value.
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasFailoverLevel) {
        FailoverLevel = other.FailoverLevel;
      }
      if (other.HasPriority) {
        Priority = other.Priority;
      }
      // Reassigns the merged set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream contents into this instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop exits on tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group handling: stop and return.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 16: {
            // Tag 16 sets FailoverLevel and bit 1.
            FailoverLevel = input.ReadUInt32();
            break;
          }
          case 24: {
            // Tag 24 sets Priority and bit 2.
            Priority = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 FailoverLevel, 2 Priority.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null while DeviceId is unset.
    /// </summary>
    private string deviceId_;

    /// <summary>
    /// Valid only with bit 1 set.
    /// </summary>
    private uint failoverLevel_;

    /// <summary>
    /// Valid only with bit 2 set.
    /// </summary>
    private uint priority_;
  
  }

  /// <summary>
  /// Modify device's network type
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyNetworkTypeReq : pb::IMessage<ModifyNetworkTypeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for ModifyNetworkTypeReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyNetworkTypeReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for a fresh instance.
    /// </summary>
    private static readonly pb::MessageParser<ModifyNetworkTypeReq> _parser = new pb::MessageParser<ModifyNetworkTypeReq>(() => new ModifyNetworkTypeReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyNetworkTypeReq() {
      // Mask 0 and a null id initially.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyNetworkTypeReq(ModifyNetworkTypeReq other) : this() {
      // Copies the ReliableTransport presence bit with its value.
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      reliableTransport_ = other.reliableTransport_;
      // Independent unknown-field set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ModifyNetworkTypeReq Clone() {
      // Copy-constructor clone.
      return new ModifyNetworkTypeReq(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    /// <summary>
    /// "" while deviceId_ is null.
    /// </summary>
    private readonly static string DeviceIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      // Field 1, null-backed.
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null rejected.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "deviceId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "deviceId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      // Unsets the id.
      deviceId_ = null;
    }

    /// <summary>Field number for the "reliableTransport" field.</summary>
    public const int ReliableTransportFieldNumber = 2;
    /// <summary>
    /// Default false while bit 1 is clear.
    /// </summary>
    private readonly static bool ReliableTransportDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ReliableTransport {
      // ReliableTransport is field 2 here, with tag 16, while ConnectIpReq carries the same flag
      // as field 10, tag 80.
      get { if ((_hasBits0 & 1) != 0) { return reliableTransport_; } else { return ReliableTransportDefaultValue; } }
      set {
        // Sets bit 1, so an explicit false is sent as 16 0.
        _hasBits0 |= 1;
        reliableTransport_ = value;
      }
    }
    /// <summary>Gets whether the "reliableTransport" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReliableTransport {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "reliableTransport" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReliableTransport() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as ModifyNetworkTypeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ModifyNetworkTypeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Getter-based comparison of both fields.
      if (DeviceId != other.DeviceId) return false;
      if (ReliableTransport != other.ReliableTransport) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the present fields, starting from 1.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasReliableTransport) hash ^= ReliableTransport.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON diagnostic text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDeviceId) {
        // Tag 10, the id string.
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasReliableTransport) {
        // Tag 16, then one byte for the bool.
        output.WriteRawTag(16);
        output.WriteBool(ReliableTransport);
      }
      // Unknown fields at the end.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Id plus a fixed 2 bytes for the bool when present.
      int size = 0;
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasReliableTransport) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ModifyNetworkTypeReq other) {
      // Null source ignored.
      if (other == null) {
        return;
      }
      // Copies only what the source has set.
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasReliableTransport) {
        ReliableTransport = other.ReliableTransport;
      }
      // Merged unknown fields reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group marker ends this parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags saved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 16: {
            // Any nonzero varint reads as true, and bit 1 is set.
            ReliableTransport = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 means ReliableTransport is present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Null while DeviceId is unset.
    /// </summary>
    private string deviceId_;

    /// <summary>
    /// Meaningful only while bit 1 is set.
    /// </summary>
    private bool reliableTransport_;
  
  }

  /// <summary>
  /// Cancel current request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CancelReq : pb::IMessage<CancelReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for CancelReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CancelReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<CancelReq> _parser = new pb::MessageParser<CancelReq>(() => new CancelReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CancelReq() {
      // RequestId starts unset, with mask 0.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CancelReq(CancelReq other) : this() {
      // Copies the presence bit together with the id value.
      _hasBits0 = other._hasBits0;
      requestId_ = other.requestId_;
      // Clones the unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CancelReq Clone() {
      // Copy-constructor clone.
      return new CancelReq(this);
    }

    /// <summary>Field number for the "requestId" field.</summary>
    public const int RequestIdFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static uint RequestIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RequestId {
      // Unsigned request id under presence bit 1. An unset id and an explicit 0 both read as 0;
      // HasRequestId tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return requestId_; } else { return RequestIdDefaultValue; } }
      set {
        // Setting any id, 0 included, marks it present.
        _hasBits0 |= 1;
        requestId_ = value;
      }
    }
    /// <summary>Gets whether the "requestId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRequestId {
      // Use this rather than comparing RequestId with 0 to see whether an id was supplied.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "requestId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRequestId() {
      // Clears bit 1 only.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as CancelReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CancelReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (RequestId != other.RequestId) return false;
      // Unknown fields must match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The id hash is mixed in only while present.
      if (HasRequestId) hash ^= RequestId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text for debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasRequestId) {
        // Tag 8 is (1 << 3) | 0. Id 150 is written as 8 150 1, because varint 150 is the two bytes
        // 0x96 0x01.
        output.WriteRawTag(8);
        output.WriteUInt32(RequestId);
      }
      // Unknown fields follow.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasRequestId) {
        // Id 150 costs 1 + 2 = 3 bytes, and an id under 128 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CancelReq other) {
      // A null source does nothing.
      if (other == null) {
        return;
      }
      // Copies the id only when the source has one.
      if (other.HasRequestId) {
        RequestId = other.RequestId;
      }
      // Reassigns the merged set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges parsed data in.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Exits on tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group returns immediately.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets RequestId and its bit.
            RequestId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks RequestId as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Meaningful only with bit 1 set.
    /// </summary>
    private uint requestId_;
  
  }

  /// <summary>
  /// Top-level Device Management request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DmReq : pb::IMessage<DmReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DmReq, the envelope that carries one device-management operation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DmReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for a blank envelope.
    /// </summary>
    private static readonly pb::MessageParser<DmReq> _parser = new pb::MessageParser<DmReq>(() => new DmReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmReq() {
      // Starts with ReqType unset (reading None) and every sub-request null.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmReq(DmReq other) : this() {
      // Copies the ReqType presence bit.
      _hasBits0 = other._hasBits0;
      // The enum value is copied as a plain value.
      reqType_ = other.reqType_;
      // Each present sub-request is deep-copied through its own Clone. An absent one stays null.
      connectIpReq_ = other.connectIpReq_ != null ? other.connectIpReq_.Clone() : null;
      disconnnectReq_ = other.disconnnectReq_ != null ? other.disconnnectReq_.Clone() : null;
      ipDiscEndpointReq_ = other.ipDiscEndpointReq_ != null ? other.ipDiscEndpointReq_.Clone() : null;
      ipDiscIpRangeReq_ = other.ipDiscIpRangeReq_ != null ? other.ipDiscIpRangeReq_.Clone() : null;
      // IpDiscPortRangeReq and ModifyLoginCredReq are cloned the same way as the others.
      ipDiscPortRangeReq_ = other.ipDiscPortRangeReq_ != null ? other.ipDiscPortRangeReq_.Clone() : null;
      modifyLoginCredReq_ = other.modifyLoginCredReq_ != null ? other.modifyLoginCredReq_.Clone() : null;
      modifyFailoverReq_ = other.modifyFailoverReq_ != null ? other.modifyFailoverReq_.Clone() : null;
      cancelReq_ = other.cancelReq_ != null ? other.cancelReq_.Clone() : null;
      changeEndpointReq_ = other.changeEndpointReq_ != null ? other.changeEndpointReq_.Clone() : null;
      modifyNetworkTypeReq_ = other.modifyNetworkTypeReq_ != null ? other.modifyNetworkTypeReq_.Clone() : null;
      // Unknown fields are cloned last.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmReq Clone() {
      // Deep clone through the copy constructor, sub-requests included.
      return new DmReq(this);
    }

    /// <summary>Field number for the "reqType" field.</summary>
    public const int ReqTypeFieldNumber = 1;
    /// <summary>
    /// None, numeric 0, is what ReqType returns while bit 1 is clear.
    /// </summary>
    private readonly static global::Pb.Rpc.SvcDeviceMgmt.DmReqType ReqTypeDefaultValue = global::Pb.Rpc.SvcDeviceMgmt.DmReqType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.DmReqType ReqType {
      // ReqType is guarded by bit 1, the only bit this class uses. Sub-requests signal presence by
      // being non-null.
      get { if ((_hasBits0 & 1) != 0) { return reqType_; } else { return ReqTypeDefaultValue; } }
      set {
        // Sets bit 1 even for None, so an explicit None is written as 8 0.
        _hasBits0 |= 1;
        reqType_ = value;
      }
    }
    /// <summary>Gets whether the "reqType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReqType {
      // Distinguishes an explicit None from an unset type.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "reqType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReqType() {
      // Drops bit 1. ReqType then reads None again.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "connectIpReq" field.</summary>
    public const int ConnectIpReqFieldNumber = 2;
    /// <summary>
    /// Nothing in this class ties ReqType to which sub-request is set: several can be non-null at
    /// once, and none has to match the type. Readers have to check both.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq ConnectIpReq {
      // Returns the stored reference, so edits through it change this envelope.
      get { return connectIpReq_; }
      set {
        // Stores the caller's instance as is. Null removes field 2.
        connectIpReq_ = value;
      }
    }

    /// <summary>Field number for the "disconnnectReq" field.</summary>
    public const int DisconnnectReqFieldNumber = 3;
    /// <summary>
    /// Field 3, property name spelled DisconnnectReq. JSON and reflection use this spelling, as
    /// registered in the type list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq DisconnnectReq {
      get { return disconnnectReq_; }
      set {
        // Reference stored without a copy. Null clears it.
        disconnnectReq_ = value;
      }
    }

    /// <summary>Field number for the "ipDiscEndpointReq" field.</summary>
    public const int IpDiscEndpointReqFieldNumber = 5;
    /// <summary>
    /// Field 5. No field 4 exists in this message, so a field-4 entry on the wire ends up in
    /// _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq IpDiscEndpointReq {
      get { return ipDiscEndpointReq_; }
      set {
        // Reference kept as given. Null clears it.
        ipDiscEndpointReq_ = value;
      }
    }

    /// <summary>Field number for the "ipDiscIpRangeReq" field.</summary>
    public const int IpDiscIpRangeReqFieldNumber = 6;
    /// <summary>
    /// Field 6, the IP-range discovery request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq IpDiscIpRangeReq {
      get { return ipDiscIpRangeReq_; }
      set {
        // Reference kept as given.
        ipDiscIpRangeReq_ = value;
      }
    }

    /// <summary>Field number for the "ipDiscPortRangeReq" field.</summary>
    public const int IpDiscPortRangeReqFieldNumber = 7;
    /// <summary>
    /// Field 7, the port-range discovery request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq IpDiscPortRangeReq {
      get { return ipDiscPortRangeReq_; }
      set {
        // Reference kept as given.
        ipDiscPortRangeReq_ = value;
      }
    }

    /// <summary>Field number for the "modifyLoginCredReq" field.</summary>
    public const int ModifyLoginCredReqFieldNumber = 8;
    /// <summary>
    /// Field 8, the login-credential change request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq ModifyLoginCredReq {
      get { return modifyLoginCredReq_; }
      set {
        // Reference kept as given.
        modifyLoginCredReq_ = value;
      }
    }

    /// <summary>Field number for the "modifyFailoverReq" field.</summary>
    public const int ModifyFailoverReqFieldNumber = 9;
    /// <summary>
    /// Field 9, the failover change request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq ModifyFailoverReq {
      get { return modifyFailoverReq_; }
      set {
        // Reference kept as given.
        modifyFailoverReq_ = value;
      }
    }

    /// <summary>Field number for the "cancelReq" field.</summary>
    public const int CancelReqFieldNumber = 10;
    /// <summary>
    /// Field 10, the cancel request carrying a request id.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.CancelReq CancelReq {
      get { return cancelReq_; }
      set {
        // Reference kept as given.
        cancelReq_ = value;
      }
    }

    /// <summary>Field number for the "changeEndpointReq" field.</summary>
    public const int ChangeEndpointReqFieldNumber = 11;
    /// <summary>
    /// Field 11, the endpoint change request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq ChangeEndpointReq {
      get { return changeEndpointReq_; }
      set {
        // Reference kept as given.
        changeEndpointReq_ = value;
      }
    }

    /// <summary>Field number for the "modifyNetworkTypeReq" field.</summary>
    public const int ModifyNetworkTypeReqFieldNumber = 12;
    /// <summary>
    /// Field 12, the highest field number in the file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq ModifyNetworkTypeReq {
      get { return modifyNetworkTypeReq_; }
      set {
        // Reference kept as given.
        modifyNetworkTypeReq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation after an as cast.
      return Equals(other as DmReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DmReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum is compared through its getter, so an unset type reads as None.
      if (ReqType != other.ReqType) return false;
      // Each sub-request is compared with object.Equals, which accepts nulls and otherwise uses
      // the sub-message's own Equals.
      if (!object.Equals(ConnectIpReq, other.ConnectIpReq)) return false;
      if (!object.Equals(DisconnnectReq, other.DisconnnectReq)) return false;
      if (!object.Equals(IpDiscEndpointReq, other.IpDiscEndpointReq)) return false;
      if (!object.Equals(IpDiscIpRangeReq, other.IpDiscIpRangeReq)) return false;
      if (!object.Equals(IpDiscPortRangeReq, other.IpDiscPortRangeReq)) return false;
      if (!object.Equals(ModifyLoginCredReq, other.ModifyLoginCredReq)) return false;
      if (!object.Equals(ModifyFailoverReq, other.ModifyFailoverReq)) return false;
      if (!object.Equals(CancelReq, other.CancelReq)) return false;
      if (!object.Equals(ChangeEndpointReq, other.ChangeEndpointReq)) return false;
      if (!object.Equals(ModifyNetworkTypeReq, other.ModifyNetworkTypeReq)) return false;
      // Unknown fields are compared last.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1. Every present part XORs in its hash.
      int hash = 1;
      if (HasReqType) hash ^= ReqType.GetHashCode();
      // Sub-requests contribute only while non-null.
      if (connectIpReq_ != null) hash ^= ConnectIpReq.GetHashCode();
      if (disconnnectReq_ != null) hash ^= DisconnnectReq.GetHashCode();
      if (ipDiscEndpointReq_ != null) hash ^= IpDiscEndpointReq.GetHashCode();
      if (ipDiscIpRangeReq_ != null) hash ^= IpDiscIpRangeReq.GetHashCode();
      if (ipDiscPortRangeReq_ != null) hash ^= IpDiscPortRangeReq.GetHashCode();
      if (modifyLoginCredReq_ != null) hash ^= ModifyLoginCredReq.GetHashCode();
      if (modifyFailoverReq_ != null) hash ^= ModifyFailoverReq.GetHashCode();
      if (cancelReq_ != null) hash ^= CancelReq.GetHashCode();
      if (changeEndpointReq_ != null) hash ^= ChangeEndpointReq.GetHashCode();
      if (modifyNetworkTypeReq_ != null) hash ^= ModifyNetworkTypeReq.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text including every present sub-request.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the type first and then the sub-requests in field-number order, skipping nulls. For
    /// example, ReqType = Cancel plus CancelReq{RequestId = 5} writes 8 9 82 2 8 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasReqType) {
        // Tag 8 is (1 << 3) | 0. The enum is sent as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) ReqType);
      }
      if (connectIpReq_ != null) {
        // Tag 18 is (2 << 3) | 2, followed by the sub-message length and bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ConnectIpReq);
      }
      if (disconnnectReq_ != null) {
        // Tag 26 is (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteMessage(DisconnnectReq);
      }
      if (ipDiscEndpointReq_ != null) {
        // Tag 42 is (5 << 3) | 2. The jump from 26 reflects the unused field 4.
        output.WriteRawTag(42);
        output.WriteMessage(IpDiscEndpointReq);
      }
      if (ipDiscIpRangeReq_ != null) {
        // Tag 50 is (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteMessage(IpDiscIpRangeReq);
      }
      if (ipDiscPortRangeReq_ != null) {
        // Tag 58 is (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteMessage(IpDiscPortRangeReq);
      }
      if (modifyLoginCredReq_ != null) {
        // Tag 66 is (8 << 3) | 2.
        output.WriteRawTag(66);
        output.WriteMessage(ModifyLoginCredReq);
      }
      if (modifyFailoverReq_ != null) {
        // Tag 74 is (9 << 3) | 2.
        output.WriteRawTag(74);
        output.WriteMessage(ModifyFailoverReq);
      }
      if (cancelReq_ != null) {
        // Tag 82 is (10 << 3) | 2.
        output.WriteRawTag(82);
        output.WriteMessage(CancelReq);
      }
      if (changeEndpointReq_ != null) {
        // Tag 90 is (11 << 3) | 2.
        output.WriteRawTag(90);
        output.WriteMessage(ChangeEndpointReq);
      }
      if (modifyNetworkTypeReq_ != null) {
        // Tag 98 is (12 << 3) | 2.
        output.WriteRawTag(98);
        output.WriteMessage(ModifyNetworkTypeReq);
      }
      // Unknown fields, including any field-4 data read earlier, are written after field 12.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo, and it calls each sub-request's CalculateSize through
      // ComputeMessageSize, so every nested class must size itself consistently too.
      int size = 0;
      if (HasReqType) {
        // A non-negative enum under 128 costs one byte, so a present ReqType adds 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReqType);
      }
      if (connectIpReq_ != null) {
        // Tag byte, plus the length prefix, plus the nested size: a CancelReq of 2 bytes adds 1 +
        // 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectIpReq);
      }
      if (disconnnectReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisconnnectReq);
      }
      if (ipDiscEndpointReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IpDiscEndpointReq);
      }
      if (ipDiscIpRangeReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IpDiscIpRangeReq);
      }
      if (ipDiscPortRangeReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IpDiscPortRangeReq);
      }
      if (modifyLoginCredReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifyLoginCredReq);
      }
      if (modifyFailoverReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifyFailoverReq);
      }
      if (cancelReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CancelReq);
      }
      if (changeEndpointReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangeEndpointReq);
      }
      if (modifyNetworkTypeReq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifyNetworkTypeReq);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // For the Cancel example above the total is 2 + 4 = 6 bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DmReq other) {
      // A null envelope is ignored.
      if (other == null) {
        return;
      }
      // ReqType is copied only when present in the source, so an absent source type keeps the
      // local one.
      if (other.HasReqType) {
        ReqType = other.ReqType;
      }
      // Present sub-requests are merged recursively. A local one is created empty first if
      // missing.
      if (other.connectIpReq_ != null) {
        if (connectIpReq_ == null) {
          ConnectIpReq = new global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq();
        }
        // Merges the contents instead of sharing the source's instance.
        ConnectIpReq.MergeFrom(other.ConnectIpReq);
      }
      if (other.disconnnectReq_ != null) {
        if (disconnnectReq_ == null) {
          DisconnnectReq = new global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq();
        }
        DisconnnectReq.MergeFrom(other.DisconnnectReq);
      }
      if (other.ipDiscEndpointReq_ != null) {
        if (ipDiscEndpointReq_ == null) {
          IpDiscEndpointReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq();
        }
        IpDiscEndpointReq.MergeFrom(other.IpDiscEndpointReq);
      }
      if (other.ipDiscIpRangeReq_ != null) {
        if (ipDiscIpRangeReq_ == null) {
          IpDiscIpRangeReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq();
        }
        IpDiscIpRangeReq.MergeFrom(other.IpDiscIpRangeReq);
      }
      // Port-range and login-credential sub-requests merge through their own MergeFrom, like the
      // rest.
      if (other.ipDiscPortRangeReq_ != null) {
        if (ipDiscPortRangeReq_ == null) {
          IpDiscPortRangeReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq();
        }
        IpDiscPortRangeReq.MergeFrom(other.IpDiscPortRangeReq);
      }
      if (other.modifyLoginCredReq_ != null) {
        if (modifyLoginCredReq_ == null) {
          ModifyLoginCredReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq();
        }
        ModifyLoginCredReq.MergeFrom(other.ModifyLoginCredReq);
      }
      if (other.modifyFailoverReq_ != null) {
        if (modifyFailoverReq_ == null) {
          ModifyFailoverReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq();
        }
        ModifyFailoverReq.MergeFrom(other.ModifyFailoverReq);
      }
      if (other.cancelReq_ != null) {
        if (cancelReq_ == null) {
          CancelReq = new global::Pb.Rpc.SvcDeviceMgmt.CancelReq();
        }
        CancelReq.MergeFrom(other.CancelReq);
      }
      if (other.changeEndpointReq_ != null) {
        if (changeEndpointReq_ == null) {
          ChangeEndpointReq = new global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq();
        }
        ChangeEndpointReq.MergeFrom(other.ChangeEndpointReq);
      }
      if (other.modifyNetworkTypeReq_ != null) {
        if (modifyNetworkTypeReq_ == null) {
          ModifyNetworkTypeReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq();
        }
        ModifyNetworkTypeReq.MergeFrom(other.ModifyNetworkTypeReq);
      }
      // Merged unknown fields reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this envelope, merging with its current contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group marker stops this parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags are kept, including field 4 and anything added to the schema later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The number read is cast straight to DmReqType. A value with no enum member is kept
            // as that number rather than rejected.
            ReqType = (global::Pb.Rpc.SvcDeviceMgmt.DmReqType) input.ReadEnum();
            break;
          }
          case 18: {
            // Creates the sub-request only if absent. A repeated tag 18 merges into the existing
            // one.
            if (connectIpReq_ == null) {
              ConnectIpReq = new global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq();
            }
            // ReadMessage limits the nested parse to the length prefix, then resumes here.
            input.ReadMessage(ConnectIpReq);
            break;
          }
          case 26: {
            // Same create-then-merge handling for tag 26.
            if (disconnnectReq_ == null) {
              DisconnnectReq = new global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq();
            }
            input.ReadMessage(DisconnnectReq);
            break;
          }
          case 42: {
            if (ipDiscEndpointReq_ == null) {
              IpDiscEndpointReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq();
            }
            input.ReadMessage(IpDiscEndpointReq);
            break;
          }
          case 50: {
            if (ipDiscIpRangeReq_ == null) {
              IpDiscIpRangeReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq();
            }
            input.ReadMessage(IpDiscIpRangeReq);
            break;
          }
          case 58: {
            // Tag 58 for the port-range request, handled the same way.
            if (ipDiscPortRangeReq_ == null) {
              IpDiscPortRangeReq = new global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq();
            }
            input.ReadMessage(IpDiscPortRangeReq);
            break;
          }
          case 66: {
            // Tag 66 for the login-credential request.
            if (modifyLoginCredReq_ == null) {
              ModifyLoginCredReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq();
            }
            input.ReadMessage(ModifyLoginCredReq);
            break;
          }
          case 74: {
            if (modifyFailoverReq_ == null) {
              ModifyFailoverReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq();
            }
            input.ReadMessage(ModifyFailoverReq);
            break;
          }
          case 82: {
            // Tag 82, the cancel request.
            if (cancelReq_ == null) {
              CancelReq = new global::Pb.Rpc.SvcDeviceMgmt.CancelReq();
            }
            input.ReadMessage(CancelReq);
            break;
          }
          case 90: {
            if (changeEndpointReq_ == null) {
              ChangeEndpointReq = new global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq();
            }
            input.ReadMessage(ChangeEndpointReq);
            break;
          }
          case 98: {
            // Tag 98, the last known field.
            if (modifyNetworkTypeReq_ == null) {
              ModifyNetworkTypeReq = new global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq();
            }
            input.ReadMessage(ModifyNetworkTypeReq);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until unknown data arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks ReqType as present. No other bits are used.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Meaningful only with bit 1 set.
    /// </summary>
    private global::Pb.Rpc.SvcDeviceMgmt.DmReqType reqType_;
    /// <summary>
    /// Null while the ConnectIpReq field is absent. The same null-means-absent rule holds for every
    /// sub-request field below.
    /// </summary>
    private global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq connectIpReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq disconnnectReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq ipDiscEndpointReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq ipDiscIpRangeReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq ipDiscPortRangeReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq modifyLoginCredReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq modifyFailoverReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.CancelReq cancelReq_;
    private global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq changeEndpointReq_;
    /// <summary>
    /// Last sub-request slot, field 12.
    /// </summary>
    private global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq modifyNetworkTypeReq_;
  
  }

  /// <summary>
  /// Top-level Device Management response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DmRsp : pb::IMessage<DmRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DmRsp, the reply to a DmReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DmRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<DmRsp> _parser = new pb::MessageParser<DmRsp>(() => new DmRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmRsp() {
      // ReqId and Error both start unset, with mask 0.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmRsp(DmRsp other) : this() {
      // Copies both presence bits.
      _hasBits0 = other._hasBits0;
      reqId_ = other.reqId_;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DmRsp Clone() {
      // Copy-constructor clone.
      return new DmRsp(this);
    }

    /// <summary>Field number for the "reqId" field.</summary>
    public const int ReqIdFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static uint ReqIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ReqId {
      // Unsigned request id under bit 1. Use HasReqId to tell an explicit 0 from a missing id.
      get { if ((_hasBits0 & 1) != 0) { return reqId_; } else { return ReqIdDefaultValue; } }
      set {
        // Marks bit 1 on any assignment.
        _hasBits0 |= 1;
        reqId_ = value;
      }
    }
    /// <summary>Gets whether the "reqId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReqId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "reqId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReqId() {
      // Clears bit 1 only.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// Default 0 while bit 2 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Signed error code under bit 2. An unset error reads as 0, so check HasError to see whether
      // one was sent.
      get { if ((_hasBits0 & 2) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 2, so Error = 0 is also transmitted, as 16 0.
        _hasBits0 |= 2;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 2.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as DmRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DmRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both values are compared through their getters.
      if (ReqId != other.ReqId) return false;
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1. Present fields XOR in their hashes.
      int hash = 1;
      if (HasReqId) hash ^= ReqId.GetHashCode();
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasReqId) {
        // Tag 8 is (1 << 3) | 0. ReqId 7 is written as 8 7.
        output.WriteRawTag(8);
        output.WriteUInt32(ReqId);
      }
      if (HasError) {
        // Tag 16 is (2 << 3) | 0. A negative error sign-extends to ten bytes, so Error = -1
        // becomes 16 followed by ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasReqId) {
        // One tag byte plus the varint length of the id.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReqId);
      }
      if (HasError) {
        // ComputeInt32Size returns 10 for negatives. With ReqId 7, an error of -1 gives a total of
        // 2 + 11 = 13 bytes, an error of 1 gives 4.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DmRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies each value only if present in the source.
      if (other.HasReqId) {
        ReqId = other.ReqId;
      }
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown fields reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges parsed data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops the parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets ReqId and its bit.
            ReqId = input.ReadUInt32();
            break;
          }
          case 16: {
            // Tag 16 sets Error. ReadInt32 truncates the varint to 32 bits.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 ReqId, 2 Error.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private uint reqId_;

    /// <summary>
    /// Valid with bit 2 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Device command request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceCmdReq : pb::IMessage<DeviceCmdReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DeviceCmdReq, which sends a list of commands to one device.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceCmdReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<DeviceCmdReq> _parser = new pb::MessageParser<DeviceCmdReq>(() => new DeviceCmdReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdReq() {
      // Starts with a null DeviceGid, an empty command list and ResponseRequired unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdReq(DeviceCmdReq other) : this() {
      // Copies the ResponseRequired presence bit.
      _hasBits0 = other._hasBits0;
      // The Gid is cloned when present. Null stays null.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // The command list is cloned, replacing the empty list made by the initializer. The readonly
      // field may be assigned here because this is a constructor.
      deviceCmd_ = other.deviceCmd_.Clone();
      responseRequired_ = other.responseRequired_;
      // Unknown fields cloned.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdReq Clone() {
      // Deep clone, commands included.
      return new DeviceCmdReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the target device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      // Returns the stored reference.
      get { return deviceGid_; }
      set {
        // Stores the caller's instance without copying. Null removes it.
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "device_cmd" field.</summary>
    public const int DeviceCmdFieldNumber = 2;
    /// <summary>
    /// Codec for field 2. Tag 18 is (2 &lt;&lt; 3) | 2, and each command is a length-delimited
    /// message parsed with DeviceCmd.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.DeviceCmds.DeviceCmd> _repeated_deviceCmd_codec
        = pb::FieldCodec.ForMessage(18, global::Pb.CmnSys.DeviceCmds.DeviceCmd.Parser);
    /// <summary>
    /// Created once. Callers add commands to it instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.DeviceCmds.DeviceCmd> deviceCmd_ = new pbc::RepeatedField<global::Pb.CmnSys.DeviceCmds.DeviceCmd>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.DeviceCmds.DeviceCmd> DeviceCmd {
      // Exposes the live list. Changes made through it are changes to this message.
      get { return deviceCmd_; }
    }

    /// <summary>Field number for the "response_required" field.</summary>
    public const int ResponseRequiredFieldNumber = 3;
    /// <summary>
    /// Default false while bit 1 is clear.
    /// </summary>
    private readonly static bool ResponseRequiredDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ResponseRequired {
      // ResponseRequired is guarded by bit 1. Unset reads as false.
      get { if ((_hasBits0 & 1) != 0) { return responseRequired_; } else { return ResponseRequiredDefaultValue; } }
      set {
        // Marks bit 1, so false is also sent.
        _hasBits0 |= 1;
        responseRequired_ = value;
      }
    }
    /// <summary>Gets whether the "response_required" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasResponseRequired {
      // Tells an explicit false apart from an omitted flag.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "response_required" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearResponseRequired() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as DeviceCmdReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceCmdReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Gid compared with object.Equals, which allows null on either side.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Commands compared in order, element by element.
      if(!deviceCmd_.Equals(other.deviceCmd_)) return false;
      if (ResponseRequired != other.ResponseRequired) return false;
      // Unknown fields last.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1. The list always contributes.
      int hash = 1;
      // The Gid contributes only while non-null.
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      hash ^= deviceCmd_.GetHashCode();
      if (HasResponseRequired) hash ^= ResponseRequired.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text with the device and the command list.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the device Gid, then every command in list order, then the flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the device Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Writes one tag-18 record per command. An empty list writes nothing.
      deviceCmd_.WriteTo(ref output, _repeated_deviceCmd_codec);
      if (HasResponseRequired) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteBool(ResponseRequired);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Sums what InternalWriteTo writes, including every command's nested size.
      int size = 0;
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      // Per command: 1 tag byte, its length prefix and its own CalculateSize.
      size += deviceCmd_.CalculateSize(_repeated_deviceCmd_codec);
      if (HasResponseRequired) {
        // A fixed 2 bytes for the flag.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceCmdReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges the Gid contents, creating a local Gid first if needed.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Appends the source's commands after the local ones. Merging two requests of 2 commands
      // each yields 4.
      deviceCmd_.Add(other.deviceCmd_);
      // Copies the flag only when the source set it.
      if (other.HasResponseRequired) {
        ResponseRequired = other.ResponseRequired;
      }
      // Merged unknown fields reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second tag 10 merges into the Gid already read.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 18: {
            // Every tag-18 record appends one command, in wire order.
            deviceCmd_.AddEntriesFrom(ref input, _repeated_deviceCmd_codec);
            break;
          }
          case 24: {
            // Tag 24 sets the flag and bit 1.
            ResponseRequired = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks ResponseRequired as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private bool responseRequired_;
  
  }

  /// <summary>
  /// Device command response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceCmdRsp : pb::IMessage<DeviceCmdRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DeviceCmdRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceCmdRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<DeviceCmdRsp> _parser = new pb::MessageParser<DeviceCmdRsp>(() => new DeviceCmdRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdRsp() {
      // CmdId and Error start unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdRsp(DeviceCmdRsp other) : this() {
      // Copies both presence bits.
      _hasBits0 = other._hasBits0;
      cmdId_ = other.cmdId_;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceCmdRsp Clone() {
      // Copy-constructor clone.
      return new DeviceCmdRsp(this);
    }

    /// <summary>Field number for the "cmdId" field.</summary>
    public const int CmdIdFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static uint CmdIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CmdId {
      // Unsigned command id under bit 1.
      get { if ((_hasBits0 & 1) != 0) { return cmdId_; } else { return CmdIdDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        cmdId_ = value;
      }
    }
    /// <summary>Gets whether the "cmdId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCmdId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "cmdId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCmdId() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// Default 0 while bit 2 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Signed error under bit 2. Use HasError to see whether one was sent.
      get { if ((_hasBits0 & 2) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 2.
        _hasBits0 |= 2;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 2.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as DeviceCmdRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceCmdRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both values compared through their getters.
      if (CmdId != other.CmdId) return false;
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR over the present fields.
      int hash = 1;
      if (HasCmdId) hash ^= CmdId.GetHashCode();
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasCmdId) {
        // Tag 8, the command id varint.
        output.WriteRawTag(8);
        output.WriteUInt32(CmdId);
      }
      if (HasError) {
        // Tag 16, the error varint. Negative values take ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // CmdId 1000 needs 2 varint bytes, so 3 with the tag.
      if (HasCmdId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CmdId);
      }
      if (HasError) {
        // Error sized as int32, with 10 payload bytes for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceCmdRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies only the present values.
      if (other.HasCmdId) {
        CmdId = other.CmdId;
      }
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges parsed data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops the parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets CmdId and bit 1.
            CmdId = input.ReadUInt32();
            break;
          }
          case 16: {
            // Tag 16 sets Error and bit 2.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 CmdId, 2 Error.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private uint cmdId_;

    /// <summary>
    /// Valid with bit 2 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// PTZ lock request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzLockReq : pb::IMessage<PtzLockReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for PtzLockReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzLockReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<PtzLockReq> _parser = new pb::MessageParser<PtzLockReq>(() => new PtzLockReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockReq() {
      // DeviceGid null and Lock unset at start.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockReq(PtzLockReq other) : this() {
      // Copies the Lock presence bit.
      _hasBits0 = other._hasBits0;
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      lock_ = other.lock_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockReq Clone() {
      // Copy-constructor clone.
      return new PtzLockReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device to lock or unlock. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the caller's Gid without copying.
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "lock" field.</summary>
    public const int LockFieldNumber = 2;
    /// <summary>
    /// Default false while bit 1 is clear.
    /// </summary>
    private readonly static bool LockDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Lock {
      // Lock under bit 1. An unset Lock reads false, the same as an explicit unlock, so check
      // HasLock when the difference matters.
      get { if ((_hasBits0 & 1) != 0) { return lock_; } else { return LockDefaultValue; } }
      set {
        // Marks bit 1 for both true and false.
        _hasBits0 |= 1;
        lock_ = value;
      }
    }
    /// <summary>Gets whether the "lock" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLock {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "lock" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLock() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as PtzLockReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzLockReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant Gid comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Compared through the getter.
      if (Lock != other.Lock) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1, then XOR of the present parts.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (HasLock) hash ^= Lock.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      if (HasLock) {
        // Tag 16, then 1 for lock or 0 for unlock.
        output.WriteRawTag(16);
        output.WriteBool(Lock);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (deviceGid_ != null) {
        // Tag, length prefix and nested Gid size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (HasLock) {
        // A fixed 2 bytes for Lock when present.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzLockReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges Gid contents into a local Gid, created empty if absent.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Copies Lock only when the source set it.
      if (other.HasLock) {
        Lock = other.Lock;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid so repeated field-1 data merges.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 16: {
            // Tag 16 sets Lock and bit 1.
            Lock = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Lock as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private bool lock_;
  
  }

  /// <summary>
  /// PTZ lock response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzLockRsp : pb::IMessage<PtzLockRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for PtzLockRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzLockRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<PtzLockRsp> _parser = new pb::MessageParser<PtzLockRsp>(() => new PtzLockRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockRsp(PtzLockRsp other) : this() {
      // Copies the Error presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzLockRsp Clone() {
      // Copy-constructor clone.
      return new PtzLockRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error is field 1 here, under bit 1. In DmRsp it is field 2.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1, so Error = 0 is sent as 8 0.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as PtzLockRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzLockRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1, then XOR if present.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8 is (1 << 3) | 0. Error 3 is written as 8 3.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // An unset Error with no unknown data gives 0, an empty message.
      int size = 0;
      if (HasError) {
        // Error 3 costs 2 bytes, -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzLockRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error only if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// PTZ override request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzOverrideReq : pb::IMessage<PtzOverrideReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for PtzOverrideReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzOverrideReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<PtzOverrideReq> _parser = new pb::MessageParser<PtzOverrideReq>(() => new PtzOverrideReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideReq() {
      // Only the Gid field exists, so there is no presence mask.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideReq(PtzOverrideReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideReq Clone() {
      // Copy-constructor clone.
      return new PtzOverrideReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the target device. Non-null means present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Keeps the caller's reference. Null removes the field.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as PtzOverrideReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzOverrideReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant Gid comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      // The Gid hash is mixed in only if set.
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid as a length-delimited message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // With no Gid and no unknown data the size is 0.
      int size = 0;
      if (deviceGid_ != null) {
        // Tag byte plus the framed Gid size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzOverrideReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, creating it first if absent.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // An existing Gid is reused, so a repeated tag 10 merges into it.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// PTZ override response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzOverrideRsp : pb::IMessage<PtzOverrideRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for PtzOverrideRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzOverrideRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<PtzOverrideRsp> _parser = new pb::MessageParser<PtzOverrideRsp>(() => new PtzOverrideRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideRsp(PtzOverrideRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzOverrideRsp Clone() {
      // Copy-constructor clone.
      return new PtzOverrideRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error is field 1 under bit 1. HasError tells an explicit 0 from no value.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as PtzOverrideRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzOverrideRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero when nothing is set.
      int size = 0;
      if (HasError) {
        // Two bytes for a small non-negative error, eleven for a negative one.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzOverrideRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error only if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Teach apply request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachApplyReq : pb::IMessage<TeachApplyReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for TeachApplyReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachApplyReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<TeachApplyReq> _parser = new pb::MessageParser<TeachApplyReq>(() => new TeachApplyReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyReq() {
      // Single Gid field, so there is no mask.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyReq(TeachApplyReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyReq Clone() {
      // Copy-constructor clone.
      return new TeachApplyReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference without copying.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as TeachApplyReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TeachApplyReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      // The Gid contributes only if set.
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero bytes for an empty request.
      int size = 0;
      if (deviceGid_ != null) {
        // The Gid is sized with its length prefix and tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TeachApplyReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, created empty when missing.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid for repeated data.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// Teach apply response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachApplyRsp : pb::IMessage<TeachApplyRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for TeachApplyRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachApplyRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<TeachApplyRsp> _parser = new pb::MessageParser<TeachApplyRsp>(() => new TeachApplyRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyRsp(TeachApplyRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachApplyRsp Clone() {
      // Copy-constructor clone.
      return new TeachApplyRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error under bit 1, field 1.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as TeachApplyRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TeachApplyRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, followed by the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasError) {
        // Sized as int32, ten payload bytes for negatives.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TeachApplyRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Teach restore request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachRestoreReq : pb::IMessage<TeachRestoreReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for TeachRestoreReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachRestoreReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<TeachRestoreReq> _parser = new pb::MessageParser<TeachRestoreReq>(() => new TeachRestoreReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreReq() {
      // A single nullable Gid field.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreReq(TeachRestoreReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreReq Clone() {
      // Copy-constructor clone.
      return new TeachRestoreReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as is.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as TeachRestoreReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TeachRestoreReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero for an empty request.
      int size = 0;
      if (deviceGid_ != null) {
        // Tag plus the framed Gid.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TeachRestoreReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, creating it if needed.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// Teach restore response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachRestoreRsp : pb::IMessage<TeachRestoreRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for TeachRestoreRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachRestoreRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<TeachRestoreRsp> _parser = new pb::MessageParser<TeachRestoreRsp>(() => new TeachRestoreRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreRsp(TeachRestoreRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeachRestoreRsp Clone() {
      // Copy-constructor clone.
      return new TeachRestoreRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error under bit 1.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as TeachRestoreRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TeachRestoreRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasError) {
        // Two bytes for errors 0 to 127 once set.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TeachRestoreRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Self learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SelfLearningResetReq : pb::IMessage<SelfLearningResetReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for SelfLearningResetReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SelfLearningResetReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<SelfLearningResetReq> _parser = new pb::MessageParser<SelfLearningResetReq>(() => new SelfLearningResetReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetReq() {
      // A single nullable Gid field.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetReq(SelfLearningResetReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetReq Clone() {
      // Copy-constructor clone.
      return new SelfLearningResetReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as is.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as SelfLearningResetReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SelfLearningResetReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero for an empty request.
      int size = 0;
      if (deviceGid_ != null) {
        // Tag plus the framed Gid.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SelfLearningResetReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, creating it if needed.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// Self learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SelfLearningResetRsp : pb::IMessage<SelfLearningResetRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for SelfLearningResetRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SelfLearningResetRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<SelfLearningResetRsp> _parser = new pb::MessageParser<SelfLearningResetRsp>(() => new SelfLearningResetRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetRsp(SelfLearningResetRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SelfLearningResetRsp Clone() {
      // Copy-constructor clone.
      return new SelfLearningResetRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error under bit 1.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as SelfLearningResetRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SelfLearningResetRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasError) {
        // Ten payload bytes for any negative error.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SelfLearningResetRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Unusual motion learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualMotionLearningResetReq : pb::IMessage<UnusualMotionLearningResetReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UnusualMotionLearningResetReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualMotionLearningResetReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<UnusualMotionLearningResetReq> _parser = new pb::MessageParser<UnusualMotionLearningResetReq>(() => new UnusualMotionLearningResetReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetReq() {
      // A single nullable Gid field.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetReq(UnusualMotionLearningResetReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetReq Clone() {
      // Copy-constructor clone.
      return new UnusualMotionLearningResetReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as is.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as UnusualMotionLearningResetReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnusualMotionLearningResetReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero for an empty request.
      int size = 0;
      if (deviceGid_ != null) {
        // Tag plus the framed Gid.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnusualMotionLearningResetReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, creating it if needed.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// Unusual activity learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualActivityLearningResetReq : pb::IMessage<UnusualActivityLearningResetReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UnusualActivityLearningResetReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualActivityLearningResetReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<UnusualActivityLearningResetReq> _parser = new pb::MessageParser<UnusualActivityLearningResetReq>(() => new UnusualActivityLearningResetReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25. It sits before UnusualMotionLearningResetRsp at 26, following the order of the
      // reflection type list rather than request/response pairs.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetReq() {
      // A single nullable Gid field.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetReq(UnusualActivityLearningResetReq other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetReq Clone() {
      // Copy-constructor clone.
      return new UnusualActivityLearningResetReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device. Null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as is.
        deviceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as UnusualActivityLearningResetReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnusualActivityLearningResetReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-tolerant comparison.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero for an empty request.
      int size = 0;
      if (deviceGid_ != null) {
        // Tag plus the framed Gid.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnusualActivityLearningResetReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges into a local Gid, creating it if needed.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;
  
  }

  /// <summary>
  /// Unusual motion learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualMotionLearningResetRsp : pb::IMessage<UnusualMotionLearningResetRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UnusualMotionLearningResetRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualMotionLearningResetRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<UnusualMotionLearningResetRsp> _parser = new pb::MessageParser<UnusualMotionLearningResetRsp>(() => new UnusualMotionLearningResetRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetRsp(UnusualMotionLearningResetRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualMotionLearningResetRsp Clone() {
      // Copy-constructor clone.
      return new UnusualMotionLearningResetRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error under bit 1.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as UnusualMotionLearningResetRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnusualMotionLearningResetRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasError) {
        // Two bytes for a small non-negative error.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnusualMotionLearningResetRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Unusual activity learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualActivityLearningResetRsp : pb::IMessage<UnusualActivityLearningResetRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UnusualActivityLearningResetRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualActivityLearningResetRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<UnusualActivityLearningResetRsp> _parser = new pb::MessageParser<UnusualActivityLearningResetRsp>(() => new UnusualActivityLearningResetRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetRsp() {
      // Error starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetRsp(UnusualActivityLearningResetRsp other) : this() {
      // Copies the presence bit.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnusualActivityLearningResetRsp Clone() {
      // Copy-constructor clone.
      return new UnusualActivityLearningResetRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Default 0 while bit 1 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Error under bit 1.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Marks bit 1.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears bit 1.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as UnusualActivityLearningResetRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnusualActivityLearningResetRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter.
      if (Error != other.Error) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasError) {
        // Tag 8, the error varint.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasError) {
        // Eleven bytes in total for a negative error.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnusualActivityLearningResetRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies Error if present.
      if (other.HasError) {
        Error = other.Error;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 sets Error and bit 1.
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Error as present.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Valid with bit 1 set.
    /// </summary>
    private int error_;
  
  }

  /// <summary>
  /// Connection information of a device
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceConnectionInfo : pb::IMessage<DeviceConnectionInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for DeviceConnectionInfo, the per-device entry used in GetDevicesConnectionInfoRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceConnectionInfo> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank entries. The response's repeated codec uses this Parser for every entry.
    /// </summary>
    private static readonly pb::MessageParser<DeviceConnectionInfo> _parser = new pb::MessageParser<DeviceConnectionInfo>(() => new DeviceConnectionInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceConnectionInfo() {
      // Gid, username and password all start null. All three use null for absence, so there is no
      // mask.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceConnectionInfo(DeviceConnectionInfo other) : this() {
      // Clones the Gid when present.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      // Strings are copied by reference.
      username_ = other.username_;
      password_ = other.password_;
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceConnectionInfo Clone() {
      // Copy-constructor clone.
      return new DeviceConnectionInfo(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Field 1, the device this entry describes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DeviceGid {
      get { return deviceGid_; }
      set {
        // Stores the reference as is.
        deviceGid_ = value;
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 2;
    /// <summary>
    /// "" while username_ is null.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Username {
      // Field 2, null-backed.
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Null rejected with ArgumentNullException.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUsername {
      // True after any assignment.
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the "username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUsername() {
      // Unsets the username.
      username_ = null;
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 3;
    /// <summary>
    /// "" while password_ is null.
    /// </summary>
    private readonly static string PasswordDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Password {
      // Field 3, null-backed.
      get { return password_ ?? PasswordDefaultValue; }
      set {
        // Null rejected.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPassword {
      // True after any assignment.
      get { return password_ != null; }
    }
    /// <summary>Clears the value of the "password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPassword() {
      // Unsets the password.
      password_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as DeviceConnectionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceConnectionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Gid compared with null tolerance.
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      // Strings compared through their getters.
      if (Username != other.Username) return false;
      if (Password != other.Password) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      // Each present part XORs in its hash.
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasPassword) hash ^= Password.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text of the set fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (deviceGid_ != null) {
        // Tag 10, the Gid message.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      if (HasUsername) {
        // Tag 18 is (2 << 3) | 2, the username.
        output.WriteRawTag(18);
        output.WriteString(Username);
      }
      if (HasPassword) {
        // Tag 26 is (3 << 3) | 2, the password.
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Gid, two strings and unknown fields. Username "ab" alone gives 4 bytes.
      int size = 0;
      if (deviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (HasUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasPassword) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceConnectionInfo other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Merges Gid contents into a local Gid.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
      // Copies the strings only when present in the source.
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasPassword) {
        Password = other.Password;
      }
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Gid.
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DeviceGid);
            break;
          }
          case 18: {
            // Tag 18 sets Username.
            Username = input.ReadString();
            break;
          }
          case 26: {
            // Tag 26 sets Password.
            Password = input.ReadString();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null while no device is given.
    /// </summary>
    private global::Pb.CmnSys.Gid deviceGid_;

    /// <summary>
    /// Null while Username is unset.
    /// </summary>
    private string username_;

    /// <summary>
    /// Null while Password is unset.
    /// </summary>
    private string password_;
  
  }

  /// <summary>
  /// Get devices connection information request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetDevicesConnectionInfoReq : pb::IMessage<GetDevicesConnectionInfoReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for GetDevicesConnectionInfoReq.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetDevicesConnectionInfoReq> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank instances.
    /// </summary>
    private static readonly pb::MessageParser<GetDevicesConnectionInfoReq> _parser = new pb::MessageParser<GetDevicesConnectionInfoReq>(() => new GetDevicesConnectionInfoReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoReq() {
      // The Gid list starts empty.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoReq(GetDevicesConnectionInfoReq other) : this() {
      // The list is cloned, so the copy's entries are independent Gid objects. The readonly field
      // may be reassigned here because this is a constructor.
      deviceGid_ = other.deviceGid_.Clone();
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoReq Clone() {
      // Copy-constructor clone.
      return new GetDevicesConnectionInfoReq(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Tag 10 frames each Gid separately, parsed with Gid.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Gid> _repeated_deviceGid_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.Gid.Parser);
    /// <summary>
    /// Created once. Callers add Gids through DeviceGid instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Gid> deviceGid_ = new pbc::RepeatedField<global::Pb.CmnSys.Gid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Gid> DeviceGid {
      // Despite the singular name, DeviceGid is a list of device ids. An empty list writes
      // nothing.
      get { return deviceGid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as GetDevicesConnectionInfoReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetDevicesConnectionInfoReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise, order-sensitive list comparison.
      if(!deviceGid_.Equals(other.deviceGid_)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      // The list hash always contributes.
      hash ^= deviceGid_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text listing the ids.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // One tag-10 record per Gid, in list order.
      deviceGid_.WriteTo(ref output, _repeated_deviceGid_codec);
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Per entry: tag byte, length prefix and nested Gid size.
      size += deviceGid_.CalculateSize(_repeated_deviceGid_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetDevicesConnectionInfoReq other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Appends the source's Gids. Merging lists of 2 and 3 gives 5, with duplicates kept.
      deviceGid_.Add(other.deviceGid_);
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Every tag-10 record appends one Gid.
            deviceGid_.AddEntriesFrom(ref input, _repeated_deviceGid_codec);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook.
    /// </summary>
    partial void OnConstruction();
  
  }

  /// <summary>
  /// Get devices connection information response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetDevicesConnectionInfoRsp : pb::IMessage<GetDevicesConnectionInfoRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for GetDevicesConnectionInfoRsp.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetDevicesConnectionInfoRsp> Parser { get { return _parser; } }
  
    /// <summary>
    /// Factory for blank responses.
    /// </summary>
    private static readonly pb::MessageParser<GetDevicesConnectionInfoRsp> _parser = new pb::MessageParser<GetDevicesConnectionInfoRsp>(() => new GetDevicesConnectionInfoRsp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30, the last message in the file descriptor.
      get { return global::Pb.Rpc.SvcDeviceMgmt.CmnSysSvcDeviceMgmtReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoRsp() {
      // The entry list starts empty.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoRsp(GetDevicesConnectionInfoRsp other) : this() {
      // Deep-clones every DeviceConnectionInfo entry.
      deviceCredentials_ = other.deviceCredentials_.Clone();
      // Clones unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDevicesConnectionInfoRsp Clone() {
      // Copy-constructor clone.
      return new GetDevicesConnectionInfoRsp(this);
    }

    /// <summary>Field number for the "device_credentials" field.</summary>
    public const int DeviceCredentialsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1. Tag 10 frames each DeviceConnectionInfo, parsed through that class's
    /// Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo> _repeated_deviceCredentials_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo.Parser);
    /// <summary>
    /// Created once. Entries are added through DeviceCredentials.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo> deviceCredentials_ = new pbc::RepeatedField<global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo> DeviceCredentials {
      // Exposes the live list of entries.
      get { return deviceCredentials_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Typed delegation.
      return Equals(other as GetDevicesConnectionInfoRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetDevicesConnectionInfoRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries compared in order through DeviceConnectionInfo.Equals.
      if(!deviceCredentials_.Equals(other.deviceCredentials_)) return false;
      // Unknown fields included.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1.
      int hash = 1;
      // The list always contributes to the hash.
      hash ^= deviceCredentials_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON text of all entries.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // One tag-10 record per entry, in list order.
      deviceCredentials_.WriteTo(ref output, _repeated_deviceCredentials_codec);
      // Unknown fields last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Per entry: tag, length prefix and the entry's own CalculateSize.
      size += deviceCredentials_.CalculateSize(_repeated_deviceCredentials_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetDevicesConnectionInfoRsp other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Appends the source's entries after the local ones.
      deviceCredentials_.Add(other.deviceCredentials_);
      // Merged unknown set reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges stream data.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      // End-group stops parsing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Every tag-10 record appends one parsed entry.
            deviceCredentials_.AddEntriesFrom(ref input, _repeated_deviceCredentials_codec);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Optional hook, the last member of the file.
    /// </summary>
    partial void OnConstruction();
  
  }

  #endregion

}

#endregion Designer generated code
