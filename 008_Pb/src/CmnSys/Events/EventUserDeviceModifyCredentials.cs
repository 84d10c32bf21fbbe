/*
 * Holds one record of a change to a user's device credentials as a protobuf message, with user,
 * endpoint, device, login and client-address fields, and moves it to and from the protobuf wire
 * format. Each single-valued field is written, sized, hashed and merged only when present.
 * Value-type fields track presence through bits in _hasBits0, and string, bytes and message fields
 * track it through a non-null backing field. Writing goes from WriteTo into InternalWriteTo, and
 * parsing goes from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags
 * until the input ends. CalculateSize walks the same fields in the same order with the same tag
 * sizes as InternalWriteTo.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class EventUserDeviceModifyCredentials : pb::IMessage<EventUserDeviceModifyCredentials>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; the factory lambda yields a fresh empty instance for each parse, which
  /// InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<EventUserDeviceModifyCredentials> _parser = new pb::MessageParser<EventUserDeviceModifyCredentials>(() => new EventUserDeviceModifyCredentials());
  /// <summary>
  /// Holds fields read with tags this class does not know, so they survive MergeFrom, WriteTo,
  /// Clone and Equals; stays null until the first such tag arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the two value-type fields that cannot use null: bit 1 marks UserId and bit 2
  /// marks ModifyOnDevice.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserDeviceModifyCredentials> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's schema by its position in the reflection descriptor's message list, so
    // the index must match the order of messages there.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[189]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so callers holding only IMessage get the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserDeviceModifyCredentials() {
    // Runs the optional partial hook; the copy constructor also reaches it through this().
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserDeviceModifyCredentials(EventUserDeviceModifyCredentials other) : this() {
    // Copying the presence bits keeps HasUserId and HasModifyOnDevice equal on the copy, so an
    // explicitly set default value stays marked as set.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    // Strings and ByteStrings are immutable, so sharing the references is enough; a null source
    // stays null and the field stays absent on the copy.
    userName_ = other.userName_;
    clientId_ = other.clientId_;
    clientName_ = other.clientName_;
    deviceName_ = other.deviceName_;
    // Nested messages are cloned deeply so edits on the copy cannot reach the source; null stays
    // null to keep the field absent.
    deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
    userUuid_ = other.userUuid_;
    // The repeated list is cloned, so adding to one instance leaves the other untouched.
    entityGids_ = other.entityGids_.Clone();
    loginName_ = other.loginName_;
    modifyOnDevice_ = other.modifyOnDevice_;
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    // Unknown fields are copied too, so a clone writes the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserDeviceModifyCredentials Clone() {
    return new EventUserDeviceModifyCredentials(this);
  }

  /// <summary>Field number for the "UserId" field.</summary>
  public const int UserIdFieldNumber = 1;
  private readonly static uint UserIdDefaultValue = 0;

  private uint userId_;
  /// <summary>
  /// UserId -1 for anonymous
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // Returns the stored value only while bit 1 is set; after ClearUserId the old number stays in
    // userId_ but is hidden behind the default 0.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      // Any assignment, even of 0, marks the field present so that it is serialized.
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "UserId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "UserId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // Drops only the presence bit; the next set overwrites userId_.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "UserName" field.</summary>
  public const int UserNameFieldNumber = 2;
  private readonly static string UserNameDefaultValue = "";

  private string userName_;
  /// <summary>
  /// Username "anonymous" if anonymous access
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    // A null backing field means absent, and readers then get the empty-string default rather than
    // null.
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // Null throws here, so ClearUserName is the way to make the field absent; assigning "" marks
      // the field present and it is then written.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "UserName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    // Presence is the non-null backing field, so an empty string still counts as set.
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "UserName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    userName_ = null;
  }

  /// <summary>Field number for the "ClientId" field.</summary>
  public const int ClientIdFieldNumber = 3;
  private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

  private pb::ByteString clientId_;
  /// <summary>
  /// Endpoint Id 16 byte UUID binary string
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ClientId {
    // Same null-as-absent scheme as UserName, with an empty ByteString as the default.
    get { return clientId_ ?? ClientIdDefaultValue; }
    set {
      // Null throws; ClearClientId is the way to drop the field.
      clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ClientId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientId {
    get { return clientId_ != null; }
  }
  /// <summary>Clears the value of the "ClientId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientId() {
    clientId_ = null;
  }

  /// <summary>Field number for the "ClientName" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private readonly static string ClientNameDefaultValue = "";

  private string clientName_;
  /// <summary>
  /// Endpoint name
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ClientName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "ClientName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "DeviceName" field.</summary>
  public const int DeviceNameFieldNumber = 5;
  private readonly static string DeviceNameDefaultValue = "";

  private string deviceName_;
  /// <summary>
  /// Device name
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DeviceName {
    get { return deviceName_ ?? DeviceNameDefaultValue; }
    set {
      deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "DeviceName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDeviceName {
    get { return deviceName_ != null; }
  }
  /// <summary>Clears the value of the "DeviceName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDeviceName() {
    deviceName_ = null;
  }

  /// <summary>Field number for the "DeviceGid" field.</summary>
  public const int DeviceGidFieldNumber = 6;

  /// <summary>
  /// Message field with no Has or Clear members: null means absent, and assigning null is the only
  /// way to clear it.
  /// </summary>
  private Gid deviceGid_;
  /// <summary>
  /// OPTIONAL Device GID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Gid DeviceGid {
    get { return deviceGid_; }
    set {
      // No null check here, unlike the string setters, so null is accepted and simply removes the
      // field.
      deviceGid_ = value;
    }
  }

  /// <summary>Field number for the "UserUuid" field.</summary>
  public const int UserUuidFieldNumber = 7;
  private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  /// <summary>
  /// Globally unique User Id 16 byte UUID binary string
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    // Same null-as-absent scheme as ClientId.
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "UserUuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "UserUuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "EntityGids" field.</summary>
  public const int EntityGidsFieldNumber = 8;
  /// <summary>
  /// Codec for the repeated Gid entries; 66 is the full tag for field 8 with length-delimited wire
  /// type, (8 &lt;&lt; 3) | 2, and Gid.Parser builds each element.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Gid> _repeated_entityGids_codec
      = pb::FieldCodec.ForMessage(66, global::Pb.CmnSys.Gid.Parser);
  /// <summary>
  /// Readonly and never null, so callers change the list in place through EntityGids; an empty list
  /// writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Gid> entityGids_ = new pbc::RepeatedField<global::Pb.CmnSys.Gid>();
  /// <summary>
  /// OPTION Optional entity gid list where changes will be applied at
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Gid> EntityGids {
    get { return entityGids_; }
  }

  /// <summary>Field number for the "LoginName" field.</summary>
  public const int LoginNameFieldNumber = 9;
  private readonly static string LoginNameDefaultValue = "";

  private string loginName_;
  /// <summary>
  /// OPTIONAL Login name (different from user name)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string LoginName {
    get { return loginName_ ?? LoginNameDefaultValue; }
    set {
      loginName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "LoginName" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasLoginName {
    get { return loginName_ != null; }
  }
  /// <summary>Clears the value of the "LoginName" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearLoginName() {
    loginName_ = null;
  }

  /// <summary>Field number for the "ModifyOnDevice" field.</summary>
  public const int ModifyOnDeviceFieldNumber = 10;
  private readonly static bool ModifyOnDeviceDefaultValue = false;

  private bool modifyOnDevice_;
  /// <summary>
  /// OPTIONAL Modify on device
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool ModifyOnDevice {
    // Bit 2 tracks presence, so an explicit false is still written, while an unset field reads as
    // false.
    get { if ((_hasBits0 & 2) != 0) { return modifyOnDevice_; } else { return ModifyOnDeviceDefaultValue; } }
    set {
      _hasBits0 |= 2;
      modifyOnDevice_ = value;
    }
  }
  /// <summary>Gets whether the "ModifyOnDevice" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasModifyOnDevice {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "ModifyOnDevice" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearModifyOnDevice() {
    // Clears only bit 2; the UserId bit is left alone.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "ClientIp" field.</summary>
  public const int ClientIpFieldNumber = 11;

  private global::Pb.Net.AddrIp clientIp_;
  /// <summary>
  /// OPTIONAL Client IP address
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      // Same null-means-absent rule as DeviceGid, with no null check.
      clientIp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Null or another type becomes null through the as cast and so compares unequal.
    return Equals(other as EventUserDeviceModifyCredentials);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserDeviceModifyCredentials other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an absent field and one holding its default value compare
    // the same here.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    if (ClientId != other.ClientId) return false;
    if (ClientName != other.ClientName) return false;
    if (DeviceName != other.DeviceName) return false;
    // object.Equals handles one or both nested messages being null before calling their own
    // Equals.
    if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
    if (UserUuid != other.UserUuid) return false;
    // Repeated entries are compared element by element in order.
    if(!entityGids_.Equals(other.entityGids_)) return false;
    if (LoginName != other.LoginName) return false;
    if (ModifyOnDevice != other.ModifyOnDevice) return false;
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // Unknown fields take part too, so two messages that differ only in unrecognized data are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; absent fields leave it unchanged.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (HasClientId) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    if (HasDeviceName) hash ^= DeviceName.GetHashCode();
    if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    // The list hash is always mixed in, even when the list is empty.
    hash ^= entityGids_.GetHashCode();
    if (HasLoginName) hash ^= LoginName.GetHashCode();
    if (HasModifyOnDevice) hash ^= ModifyOnDevice.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging through the library's diagnostic formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order, each as a one-byte tag and its value; tag 13 is (1 <<
    // 3) | 5, field 1 as fixed32, so UserId always takes four bytes.
    if (HasUserId) {
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      // Tag 18 is field 2 as length-delimited; the string goes out as UTF-8 bytes after their
      // length, and tags 26 to 58 below follow the same pattern.
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    if (HasClientId) {
      output.WriteRawTag(26);
      output.WriteBytes(ClientId);
    }
    if (HasClientName) {
      output.WriteRawTag(34);
      output.WriteString(ClientName);
    }
    if (HasDeviceName) {
      output.WriteRawTag(42);
      output.WriteString(DeviceName);
    }
    if (deviceGid_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(DeviceGid);
    }
    if (HasUserUuid) {
      output.WriteRawTag(58);
      output.WriteBytes(UserUuid);
    }
    // Writes one tag-66 record per element; an empty list writes nothing.
    entityGids_.WriteTo(ref output, _repeated_entityGids_codec);
    if (HasLoginName) {
      output.WriteRawTag(74);
      output.WriteString(LoginName);
    }
    if (HasModifyOnDevice) {
      // Tag 80 is (10 << 3) | 0, a varint, so the bool takes one byte.
      output.WriteRawTag(80);
      output.WriteBool(ModifyOnDevice);
    }
    if (clientIp_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(ClientIp);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, in the form they were read, so unrecognized data passes through
      // unchanged.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo field by field; every tag costs one byte because all field numbers
    // are below 16.
    int size = 0;
    if (HasUserId) {
      // One tag byte plus four fixed32 bytes, so a present UserId always adds 5.
      size += 1 + 4;
    }
    if (HasUserName) {
      // Tag byte, length prefix and UTF-8 bytes: a UserName of "bob" adds 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (HasClientId) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (HasDeviceName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
    }
    if (deviceGid_ != null) {
      // A nested message costs its tag, a length prefix and its own CalculateSize result.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    // Includes a tag and length prefix per element, and 0 for an empty list.
    size += entityGids_.CalculateSize(_repeated_entityGids_codec);
    if (HasLoginName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LoginName);
    }
    if (HasModifyOnDevice) {
      // Tag byte plus one varint byte for the bool.
      size += 1 + 1;
    }
    if (clientIp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserDeviceModifyCredentials other) {
    // Merging null does nothing.
    if (other == null) {
      return;
    }
    // Each field set in other overwrites this one's, and fields absent in other keep their current
    // value.
    if (other.HasUserId) {
      UserId = other.UserId;
    }
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    if (other.HasClientId) {
      ClientId = other.ClientId;
    }
    if (other.HasClientName) {
      ClientName = other.ClientName;
    }
    if (other.HasDeviceName) {
      DeviceName = other.DeviceName;
    }
    // Nested messages merge field by field instead of being replaced; an empty Gid is created
    // first when this side has none, so the result never shares other's instance.
    if (other.deviceGid_ != null) {
      if (deviceGid_ == null) {
        DeviceGid = new global::Pb.CmnSys.Gid();
      }
      DeviceGid.MergeFrom(other.DeviceGid);
    }
    if (other.HasUserUuid) {
      UserUuid = other.UserUuid;
    }
    // Repeated entries are appended, not replaced: [a] merged with [b] gives [a, b].
    entityGids_.Add(other.entityGids_);
    if (other.HasLoginName) {
      LoginName = other.LoginName;
    }
    if (other.HasModifyOnDevice) {
      ModifyOnDevice = other.ModifyOnDevice;
    }
    if (other.clientIp_ != null) {
      if (clientIp_ == null) {
        ClientIp = new global::Pb.Net.AddrIp();
      }
      ClientIp.MergeFrom(other.ClientIp);
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the buffer-based parser, which calls InternalMergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; fields already present are
    // overwritten or merged, never reset first.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unmatched tags, including known field numbers sent with a different wire type, are
          // stored in _unknownFields rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // Going through the setter sets the presence bit, even when the value read is 0.
          UserId = input.ReadFixed32();
          break;
        }
        case 18: {
          UserName = input.ReadString();
          break;
        }
        case 26: {
          ClientId = input.ReadBytes();
          break;
        }
        case 34: {
          ClientName = input.ReadString();
          break;
        }
        case 42: {
          DeviceName = input.ReadString();
          break;
        }
        case 50: {
          // A repeated occurrence of field 6 merges into the existing Gid, as MergeFrom does.
          if (deviceGid_ == null) {
            DeviceGid = new global::Pb.CmnSys.Gid();
          }
          input.ReadMessage(DeviceGid);
          break;
        }
        case 58: {
          UserUuid = input.ReadBytes();
          break;
        }
        case 66: {
          // Each occurrence appends to the list, so entries from several records accumulate.
          entityGids_.AddEntriesFrom(ref input, _repeated_entityGids_codec);
          break;
        }
        case 74: {
          LoginName = input.ReadString();
          break;
        }
        case 80: {
          ModifyOnDevice = input.ReadBool();
          break;
        }
        case 90: {
          // Same reuse as DeviceGid, so several tag-90 records merge into one AddrIp.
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

#endregion Designer generated code
