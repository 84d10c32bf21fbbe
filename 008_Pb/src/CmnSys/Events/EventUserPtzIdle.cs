/*
 * Holds one PTZ idle event as a protobuf message with twelve optional fields, and converts it to
 * and from the protobuf wire format. Presence is tracked in three ways: the two numeric fields use
 * bits in _hasBits0, strings and bytes use null, and nested messages use a null reference. Reading
 * goes through MergeFrom(CodedInputStream), which hands the stream to InternalMergeFrom. Writing
 * goes through WriteTo, which reaches InternalWriteTo, and CalculateSize gives the byte count of
 * that same output. Clone, MergeFrom(other), Equals and GetHashCode follow the same presence
 * rules, and tags the parser does not recognise are kept in _unknownFields so they survive a round
 * trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {
#region Messages
/// <summary>
///当 Client 长时间不操作 Ptz 时触发，在超过 SystemEnv 中的 ptz-idle-timeout(ms)设定值后触发
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class EventUserPtzIdle : pb::IMessage<EventUserPtzIdle>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory yields an empty instance that parsing then fills through
  /// InternalMergeFrom, so every parsed message starts with all fields unset.
  /// </summary>
  private static readonly pb::MessageParser<EventUserPtzIdle> _parser = new pb::MessageParser<EventUserPtzIdle>(() => new EventUserPtzIdle());
  /// <summary>
  /// Fields whose tags InternalMergeFrom does not handle are kept here. It stays null until the
  /// first such field arrives, and WriteTo, CalculateSize, Equals and MergeFrom all carry it along.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the two numeric fields: bit value 1 marks UserId as set and bit value 2
  /// marks LastUsedTime. The other fields record presence by being non-null, so only these two need
  /// a bit.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserPtzIdle> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by its position, 153, in the message types of the shared
    // reflection descriptor. The index must match this message's place in that list, or reflection
    // and JSON formatting will describe the wrong type.
    get { return CmnSysEventsDerivedReflection.Descriptor.MessageTypes[153]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so code holding a plain IMessage gets the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserPtzIdle() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserPtzIdle(EventUserPtzIdle other) : this() {
    // Copying the bit mask along with the stored values below carries over which numeric fields
    // are set, so the copy reports the same Has* results.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    userName_ = other.userName_;
    // Nested messages are deep-cloned, and a null source stays null so the copy keeps the field
    // unset. Strings and the ByteString in UserUuid are immutable, so their references are simply
    // shared.
    clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
    clientName_ = other.clientName_;
    ptzDeviceId_ = other.ptzDeviceId_;
    controllingCameraId_ = other.controllingCameraId_;
    controllingCameraName_ = other.controllingCameraName_;
    lastUsedTime_ = other.lastUsedTime_;
    ptzDeviceGid_ = other.ptzDeviceGid_ != null ? other.ptzDeviceGid_.Clone() : null;
    controllingCameraGid_ = other.controllingCameraGid_ != null ? other.controllingCameraGid_.Clone() : null;
    userUuid_ = other.userUuid_;
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    // Unknown fields are cloned as well, so re-serialising the copy emits them just as the
    // original would.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserPtzIdle Clone() {
    // Delegates to the copy constructor, which decides which members are deep-copied.
    return new EventUserPtzIdle(this);
  }

  /// <summary>Field number for the "UserId" field.</summary>
  public const int UserIdFieldNumber = 1;
  /// <summary>
  /// Value the getter returns while bit 1 of _hasBits0 is clear.
  /// </summary>
  private static readonly uint UserIdDefaultValue = 0;

  private uint userId_;
  /// <summary>
  ///Info
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // Reads through the presence bit: after ClearUserId the getter returns 0 even though userId_
    // still holds the old value. The setter always sets the bit, so assigning 0 makes the field
    // present and it is then written to the wire.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "UserId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "UserId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // Only the bit is cleared. The stored number stays in place and is ignored until the next
    // assignment.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "UserName" field.</summary>
  public const int UserNameFieldNumber = 2;
  private static readonly string UserNameDefaultValue = "";

  /// <summary>
  /// Null means the field is unset. The getter substitutes an empty string, so callers can tell
  /// unset from empty only through HasUserName.
  /// </summary>
  private string userName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // Null is rejected with an exception rather than stored, so unsetting the field must go
      // through ClearUserName.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "UserName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "UserName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    userName_ = null;
  }

  /// <summary>Field number for the "ClientId" field.</summary>
  public const int ClientIdFieldNumber = 3;
  /// <summary>
  /// Nested message with no Has or Clear members: a null reference is the unset state, and
  /// assigning null unsets it.
  /// </summary>
  private global::Pb.Legacy.Eagle.Uuid clientId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid ClientId {
    // Returns null when unset rather than a default instance, so callers must check before
    // dereferencing.
    get { return clientId_; }
    set {
      clientId_ = value;
    }
  }

  /// <summary>Field number for the "ClientName" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private static readonly string ClientNameDefaultValue = "";

  /// <summary>
  /// Uses the same null-as-unset scheme as userName_.
  /// </summary>
  private string clientName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ClientName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "ClientName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "PtzDeviceId" field.</summary>
  public const int PtzDeviceIdFieldNumber = 5;
  private static readonly string PtzDeviceIdDefaultValue = "";

  private string ptzDeviceId_;
  /// <summary>
  ///PTZ device info
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PtzDeviceId {
    get { return ptzDeviceId_ ?? PtzDeviceIdDefaultValue; }
    set {
      ptzDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "PtzDeviceId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPtzDeviceId {
    get { return ptzDeviceId_ != null; }
  }
  /// <summary>Clears the value of the "PtzDeviceId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPtzDeviceId() {
    ptzDeviceId_ = null;
  }

  /// <summary>Field number for the "ControllingCameraId" field.</summary>
  public const int ControllingCameraIdFieldNumber = 6;
  private static readonly string ControllingCameraIdDefaultValue = "";

  private string controllingCameraId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ControllingCameraId {
    get { return controllingCameraId_ ?? ControllingCameraIdDefaultValue; }
    set {
      controllingCameraId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ControllingCameraId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasControllingCameraId {
    get { return controllingCameraId_ != null; }
  }
  /// <summary>Clears the value of the "ControllingCameraId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearControllingCameraId() {
    controllingCameraId_ = null;
  }

  /// <summary>Field number for the "ControllingCameraName" field.</summary>
  public const int ControllingCameraNameFieldNumber = 7;
  private static readonly string ControllingCameraNameDefaultValue = "";

  private string controllingCameraName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ControllingCameraName {
    get { return controllingCameraName_ ?? ControllingCameraNameDefaultValue; }
    set {
      controllingCameraName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ControllingCameraName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasControllingCameraName {
    get { return controllingCameraName_ != null; }
  }
  /// <summary>Clears the value of the "ControllingCameraName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearControllingCameraName() {
    controllingCameraName_ = null;
  }

  /// <summary>Field number for the "LastUsedTime" field.</summary>
  public const int LastUsedTimeFieldNumber = 8;
  private static readonly long LastUsedTimeDefaultValue = 0L;

  /// <summary>
  /// Stored as a signed 64-bit value and serialised as sfixed64, so every value, negative or not,
  /// takes exactly eight bytes on the wire.
  /// </summary>
  private long lastUsedTime_;
  /// <summary>
  ///Time in ms
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long LastUsedTime {
    // Guarded by bit 2 of _hasBits0, in the same way UserId uses bit 1.
    get { if ((_hasBits0 & 2) != 0) { return lastUsedTime_; } else { return LastUsedTimeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      lastUsedTime_ = value;
    }
  }
  /// <summary>Gets whether the "LastUsedTime" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasLastUsedTime {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "LastUsedTime" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearLastUsedTime() {
    // As with ClearUserId, the stored value stays but is hidden by the cleared bit.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "PtzDeviceGid" field.</summary>
  public const int PtzDeviceGidFieldNumber = 9;
  /// <summary>
  /// As with ClientId, presence is the reference itself: null means unset, and the field is skipped
  /// when writing.
  /// </summary>
  private Gid ptzDeviceGid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Gid PtzDeviceGid {
    get { return ptzDeviceGid_; }
    set {
      ptzDeviceGid_ = value;
    }
  }

  /// <summary>Field number for the "ControllingCameraGid" field.</summary>
  public const int ControllingCameraGidFieldNumber = 10;
  private Gid controllingCameraGid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Gid ControllingCameraGid {
    get { return controllingCameraGid_; }
    set {
      controllingCameraGid_ = value;
    }
  }

  /// <summary>Field number for the "UserUuid" field.</summary>
  public const int UserUuidFieldNumber = 11;
  /// <summary>
  /// The shared empty ByteString, returned while userUuid_ is null.
  /// </summary>
  private static readonly pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      // Null is rejected here. ByteString.Empty can be assigned instead; unlike an unset field, it
      // is then written as a zero-length bytes field.
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "UserUuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "UserUuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "ClientIp" field.</summary>
  public const int ClientIpFieldNumber = 12;
  /// <summary>
  /// Unset when null, like the other nested messages. MergeFrom and parsing create an instance on
  /// demand.
  /// </summary>
  private global::Pb.Net.AddrIp clientIp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      clientIp_ = value;
    }
  }

  #region Equals
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A non-EventUserPtzIdle argument becomes null through the as cast, and the typed overload
    // reports null as not equal.
    return Equals(other as EventUserPtzIdle);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserPtzIdle other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so an unset field and one set to its default value
    // compare equal; presence itself is not compared.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    // object.Equals handles null on either side and otherwise defers to the nested message's own
    // Equals.
    if (!object.Equals(ClientId, other.ClientId)) return false;
    if (ClientName != other.ClientName) return false;
    if (PtzDeviceId != other.PtzDeviceId) return false;
    if (ControllingCameraId != other.ControllingCameraId) return false;
    if (ControllingCameraName != other.ControllingCameraName) return false;
    if (LastUsedTime != other.LastUsedTime) return false;
    if (!object.Equals(PtzDeviceGid, other.PtzDeviceGid)) return false;
    if (!object.Equals(ControllingCameraGid, other.ControllingCameraGid)) return false;
    // The ByteString equality operator compares content, not references.
    if (UserUuid != other.UserUuid) return false;
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // Unknown fields take part, so two messages with identical known fields differ if only one
    // carries extra unrecognised data.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each present field, so field order does not affect the
    // result and unset fields contribute nothing.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (clientId_ != null) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    if (HasPtzDeviceId) hash ^= PtzDeviceId.GetHashCode();
    if (HasControllingCameraId) hash ^= ControllingCameraId.GetHashCode();
    if (HasControllingCameraName) hash ^= ControllingCameraName.GetHashCode();
    if (HasLastUsedTime) hash ^= LastUsedTime.GetHashCode();
    if (ptzDeviceGid_ != null) hash ^= PtzDeviceGid.GetHashCode();
    if (controllingCameraGid_ != null) hash ^= ControllingCameraGid.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the JSON diagnostic form, which relies on the descriptor above.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to the buffer-based path, which ends in InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as a one-byte tag (field number times 8 plus wire type)
    // followed by its value. For example, UserId is field 1 with wire type 5 (fixed32), giving
    // 1*8+5 = 13, followed by four little-endian bytes.
    if (HasUserId) {
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): 2*8+2 = 18. Strings, bytes and
      // nested messages all use this wire type, so their tags are 8n+2.
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    // A nested message is written as a length prefix followed by its own serialised bytes, and
    // only when the reference is non-null.
    if (clientId_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(ClientId);
    }
    if (HasClientName) {
      output.WriteRawTag(34);
      output.WriteString(ClientName);
    }
    if (HasPtzDeviceId) {
      output.WriteRawTag(42);
      output.WriteString(PtzDeviceId);
    }
    if (HasControllingCameraId) {
      output.WriteRawTag(50);
      output.WriteString(ControllingCameraId);
    }
    if (HasControllingCameraName) {
      output.WriteRawTag(58);
      output.WriteString(ControllingCameraName);
    }
    if (HasLastUsedTime) {
      // Field 8 with wire type 1 (fixed64): 8*8+1 = 65, followed by eight bytes.
      output.WriteRawTag(65);
      output.WriteSFixed64(LastUsedTime);
    }
    if (ptzDeviceGid_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(PtzDeviceGid);
    }
    if (controllingCameraGid_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(ControllingCameraGid);
    }
    if (HasUserUuid) {
      output.WriteRawTag(90);
      output.WriteBytes(UserUuid);
    }
    if (clientIp_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(ClientIp);
    }
    // Unrecognised fields read earlier are appended last, after the known fields in field-number
    // order.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must count exactly the bytes InternalWriteTo produces. Every field number here is at most
    // 12, so each tag fits in one byte, hence the leading 1 in each term.
    int size = 0;
    if (HasUserId) {
      // Fixed32 is always four bytes regardless of value, so UserId costs 1 + 4 = 5 bytes when
      // present, even when it is 0.
      size += 1 + 4;
    }
    if (HasUserName) {
      // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. For example, "cam"
      // costs 1 + 3 = 4, so with the tag the field totals 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (clientId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (HasPtzDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PtzDeviceId);
    }
    if (HasControllingCameraId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ControllingCameraId);
    }
    if (HasControllingCameraName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ControllingCameraName);
    }
    if (HasLastUsedTime) {
      // sfixed64 is always eight bytes, so LastUsedTime adds 1 + 8 = 9.
      size += 1 + 8;
    }
    if (ptzDeviceGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PtzDeviceGid);
    }
    if (controllingCameraGid_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ControllingCameraGid);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    if (clientIp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    // Unknown fields carry their own tags, so their size is added without an extra tag byte.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserPtzIdle other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Scalars and strings overwrite only when set in the source, so fields left unset there keep
    // this message's values.
    if (other.HasUserId) {
      UserId = other.UserId;
    }
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    // Nested messages are merged rather than replaced: an empty instance is created if this side
    // has none, then the source's set fields are merged into it.
    if (other.clientId_ != null) {
      if (clientId_ == null) {
        ClientId = new global::Pb.Legacy.Eagle.Uuid();
      }
      ClientId.MergeFrom(other.ClientId);
    }
    if (other.HasClientName) {
      ClientName = other.ClientName;
    }
    if (other.HasPtzDeviceId) {
      PtzDeviceId = other.PtzDeviceId;
    }
    if (other.HasControllingCameraId) {
      ControllingCameraId = other.ControllingCameraId;
    }
    if (other.HasControllingCameraName) {
      ControllingCameraName = other.ControllingCameraName;
    }
    if (other.HasLastUsedTime) {
      LastUsedTime = other.LastUsedTime;
    }
    if (other.ptzDeviceGid_ != null) {
      if (ptzDeviceGid_ == null) {
        PtzDeviceGid = new Gid();
      }
      PtzDeviceGid.MergeFrom(other.PtzDeviceGid);
    }
    if (other.controllingCameraGid_ != null) {
      if (controllingCameraGid_ == null) {
        ControllingCameraGid = new Gid();
      }
      ControllingCameraGid.MergeFrom(other.ControllingCameraGid);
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
    // Unknown fields from both sides are combined, and the helper's result is reassigned because
    // it returns the set to keep.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads until the input ends, through InternalMergeFrom, merging into the current values
    // rather than resetting them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each other tag selects a
    // case by its full value, so field number and wire type must both match.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including a known field number arriving with an unexpected wire
          // type, is stored in _unknownFields rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // Assigning through the property also sets the presence bit. A repeated occurrence of a
          // scalar tag simply overwrites, so the last value read wins.
          UserId = input.ReadFixed32();
          break;
        }
        case 18: {
          UserName = input.ReadString();
          break;
        }
        case 26: {
          // A repeated occurrence of a message field merges into the existing instance instead of
          // replacing it, matching the merge behaviour of MergeFrom(other).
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
        case 42: {
          PtzDeviceId = input.ReadString();
          break;
        }
        case 50: {
          ControllingCameraId = input.ReadString();
          break;
        }
        case 58: {
          ControllingCameraName = input.ReadString();
          break;
        }
        case 65: {
          // Read as signed fixed 64-bit to match WriteSFixed64 in InternalWriteTo.
          LastUsedTime = input.ReadSFixed64();
          break;
        }
        case 74: {
          if (ptzDeviceGid_ == null) {
            PtzDeviceGid = new Gid();
          }
          input.ReadMessage(PtzDeviceGid);
          break;
        }
        case 82: {
          if (controllingCameraGid_ == null) {
            ControllingCameraGid = new Gid();
          }
          input.ReadMessage(ControllingCameraGid);
          break;
        }
        case 90: {
          // The bytes are stored as read, so even an empty length-delimited value marks UserUuid
          // as present.
          UserUuid = input.ReadBytes();
          break;
        }
        case 98: {
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          input.ReadMessage(ClientIp);
          break;
        }
      }
    }
  }
}
#endregion
}
