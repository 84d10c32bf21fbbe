/*
 * Holds one event record as a protobuf message with eight optional fields: a fixed32 user id,
 * three strings, two byte strings and two nested messages. Bytes enter through Parser or
 * MergeFrom(CodedInputStream), which both reach InternalMergeFrom, and leave through WriteTo,
 * which reaches InternalWriteTo. CalculateSize must agree byte for byte with InternalWriteTo.
 * Presence is tracked three ways: a bit in _hasBits0 for the user id, a non-null reference for
 * strings and byte strings, and a non-null object for the two nested messages. Tags this type does
 * not recognise are kept in _unknownFields and written back out after the known fields.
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
///    Это событие
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class EventUserWebLinkCreate : pb::IMessage<EventUserWebLinkCreate>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds an empty instance, which the parser then fills through the
  /// merge path.
  /// </summary>
  private static readonly pb::MessageParser<EventUserWebLinkCreate> _parser = new pb::MessageParser<EventUserWebLinkCreate>(() => new EventUserWebLinkCreate());
  /// <summary>
  /// Stays null until an unrecognised tag is read or another message's unknown fields are merged
  /// in, so every use of it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used here, and only by UserId; the string, bytes and message fields track
  /// presence through null instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserWebLinkCreate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this type's descriptor by its position in the reflection class's list of message
    // types, so the index must match where this message sits in that descriptor.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[178]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserWebLinkCreate() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserWebLinkCreate(EventUserWebLinkCreate other) : this() {
    // The copy takes the presence bits as well as the raw values, so a cleared UserId stays
    // cleared even though its stale value is copied with it.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    userName_ = other.userName_;
    clientId_ = other.clientId_;
    clientName_ = other.clientName_;
    // Nested messages are cloned so that the copy and the source do not share mutable state;
    // strings and ByteStrings are immutable and are shared by reference.
    webLinkGid_ = other.webLinkGid_ != null ? other.webLinkGid_.Clone() : null;
    webLinkName_ = other.webLinkName_;
    userUuid_ = other.userUuid_;
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    // Unknown fields are cloned as well, so later merges into either message do not affect the
    // other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserWebLinkCreate Clone() {
    // Deep copy that goes through the copy constructor above.
    return new EventUserWebLinkCreate(this);
  }

  /// <summary>Field number for the "user_id" field.</summary>
  public const int UserIdFieldNumber = 1;
  /// <summary>
  /// Value the getter returns while bit 1 of _hasBits0 is clear.
  /// </summary>
  private readonly static uint UserIdDefaultValue = 0;

  private uint userId_;
  /// <summary>
  ///   User id
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // While the bit is clear the stored value is hidden: after UserId = 5 and then ClearUserId(),
    // UserId reads 0 and HasUserId is false, but userId_ still holds 5.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      // Any assignment marks the field present, including 0, so an explicit 0 is serialized while
      // an unset id is not.
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "user_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "user_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // Clears only the presence bit and leaves userId_ as it is.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "user_name" field.</summary>
  public const int UserNameFieldNumber = 2;
  /// <summary>
  /// Value the getter returns while userName_ is null, meaning the field is unset.
  /// </summary>
  private readonly static string UserNameDefaultValue = "";

  private string userName_;
  /// <summary>
  ///   Логин пользователя
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    // Null means unset, so callers always see a non-null string.
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // Null is rejected with an exception; unsetting the field goes through ClearUserName.
      // Assigning "" marks the field present, and it is then written as an empty string.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    // Presence is just a non-null reference, so an empty string counts as set.
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "user_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    // Setting the field back to null is what makes HasUserName false and keeps it out of the
    // output.
    userName_ = null;
  }

  /// <summary>Field number for the "client_id" field.</summary>
  public const int ClientIdFieldNumber = 3;
  /// <summary>
  /// ByteString.Empty is what ClientId returns while the field is unset.
  /// </summary>
  private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

  private pb::ByteString clientId_;
  /// <summary>
  ///   идентификатор клиент юзера
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ClientId {
    // Same null-means-unset rule as the string fields, applied to bytes.
    get { return clientId_ ?? ClientIdDefaultValue; }
    set {
      clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientId {
    get { return clientId_ != null; }
  }
  /// <summary>Clears the value of the "client_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientId() {
    clientId_ = null;
  }

  /// <summary>Field number for the "client_name" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private readonly static string ClientNameDefaultValue = "";

  private string clientName_;
  /// <summary>
  ///   client_name
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "client_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "web_link_gid" field.</summary>
  public const int WebLinkGidFieldNumber = 5;
  /// <summary>
  /// No Has or Clear member exists for this field; a non-null reference means present, and
  /// assigning null removes it.
  /// </summary>
  private global::Pb.CmnSys.Gid webLinkGid_;
  /// <summary>
  ///    web_link_gid Идентификатор сессии веб-ссылки
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Gid WebLinkGid {
    get { return webLinkGid_; }
    set {
      // Unlike the string setters there is no null check here, because null is the unset state.
      webLinkGid_ = value;
    }
  }

  /// <summary>Field number for the "web_link_name" field.</summary>
  public const int WebLinkNameFieldNumber = 6;
  private readonly static string WebLinkNameDefaultValue = "";

  private string webLinkName_;
  /// <summary>
  ///    web_link_name Имя веб-ссылки
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string WebLinkName {
    get { return webLinkName_ ?? WebLinkNameDefaultValue; }
    set {
      webLinkName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "web_link_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWebLinkName {
    get { return webLinkName_ != null; }
  }
  /// <summary>Clears the value of the "web_link_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWebLinkName() {
    webLinkName_ = null;
  }

  /// <summary>Field number for the "user_uuid" field.</summary>
  public const int UserUuidFieldNumber = 7;
  private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  /// <summary>
  ///    user_uuid Пользовательский UUID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "user_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "client_ip" field.</summary>
  public const int ClientIpFieldNumber = 8;
  /// <summary>
  /// Nested message field with the same rule as WebLinkGid: null means absent, and the setter
  /// accepts null.
  /// </summary>
  private global::Pb.Net.AddrIp clientIp_;
  /// <summary>
  ///    client_ip
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      clientIp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A null argument or an object of another type becomes null through the as cast, and the typed
    // overload then returns false.
    return Equals(other as EventUserWebLinkCreate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserWebLinkCreate other) {
    // Cheap checks first: null is never equal, and the same instance is always equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, in field-number order, and the first mismatch
    // returns early.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    if (ClientId != other.ClientId) return false;
    if (ClientName != other.ClientName) return false;
    // object.Equals handles a null on either side before calling the nested message's own Equals.
    if (!object.Equals(WebLinkGid, other.WebLinkGid)) return false;
    if (WebLinkName != other.WebLinkName) return false;
    if (UserUuid != other.UserUuid) return false;
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // Unknown fields take part in equality, so two messages with the same known fields but
    // different unrecognised data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is present, so fields that are absent
    // add nothing.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (HasClientId) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    // Nested messages are hashed only when their reference is non-null.
    if (webLinkGid_ != null) hash ^= WebLinkGid.GetHashCode();
    if (HasWebLinkName) hash ^= WebLinkName.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Returns a JSON rendering meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to WriteRawMessage, which calls back into InternalWriteTo below through
    // IBufferMessage.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasUserId) {
      // A tag is (field number << 3) | wire type; 13 is field 1 with wire type 5 (fixed 32-bit),
      // so the id is always four bytes whatever its value.
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      // 18 is field 2 with wire type 2 (length-delimited); the later tags 26, 34, 42, 50, 58 and
      // 66 are fields 3 to 8 with the same wire type.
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
    if (webLinkGid_ != null) {
      output.WriteRawTag(42);
      // WriteMessage writes the nested message's length first and then its body.
      output.WriteMessage(WebLinkGid);
    }
    if (HasWebLinkName) {
      output.WriteRawTag(50);
      output.WriteString(WebLinkName);
    }
    if (HasUserUuid) {
      output.WriteRawTag(58);
      output.WriteBytes(UserUuid);
    }
    if (clientIp_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(ClientIp);
    }
    // Unknown fields are written last, after all the known fields, which are written in
    // field-number order.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasUserId) {
      // One tag byte plus the four bytes of the fixed32 value; every tag here is below 128, so
      // each one fits in a single varint byte.
      size += 1 + 4;
    }
    if (HasUserName) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + (1 +
      // 3) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (HasClientId) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (webLinkGid_ != null) {
      // The nested size includes the nested message's own length prefix, which matches what
      // WriteMessage emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WebLinkGid);
    }
    if (HasWebLinkName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(WebLinkName);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    if (clientIp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    if (_unknownFields != null) {
      // Added so the total also covers the unknown fields that InternalWriteTo appends.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserWebLinkCreate other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only fields that are present in other overwrite this message, so a set-but-empty string in
    // other still replaces a non-empty one here.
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
    // Nested messages are merged field by field rather than replaced, and an empty instance is
    // created first when this side has none.
    if (other.webLinkGid_ != null) {
      if (webLinkGid_ == null) {
        WebLinkGid = new global::Pb.CmnSys.Gid();
      }
      // Reads other.WebLinkGid only after checking that other.webLinkGid_ is non-null.
      WebLinkGid.MergeFrom(other.WebLinkGid);
    }
    if (other.HasWebLinkName) {
      WebLinkName = other.WebLinkName;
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
    // Merges other's unknown fields into this message's set, creating the set if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands off to ReadRawMessage, which fills this instance through InternalMergeFrom below.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each field that repeats
    // overwrites the earlier value, while a repeated nested message merges into the existing one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Keeps any tag not listed, including a known field number arriving with a different
          // wire type, such as field 1 sent as a varint (tag 8), so the data survives a round
          // trip.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Assigning through the setter also sets the presence bit.
          case 13: {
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
          // A second occurrence of field 5 merges into the existing Gid instead of replacing it.
          case 42: {
            if (webLinkGid_ == null) {
              WebLinkGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(WebLinkGid);
            break;
          }
          case 50: {
            WebLinkName = input.ReadString();
            break;
          }
          case 58: {
            UserUuid = input.ReadBytes();
            break;
          }
          // Same create-then-merge handling as field 5, applied to the address message.
          case 66: {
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

#endregion
