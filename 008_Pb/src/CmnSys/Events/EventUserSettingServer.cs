/*
 * Holds one audit record of a user changing a setting on a server as a protobuf message, and
 * converts it to and from the protobuf binary wire format. UserId records presence in a bit of
 * _hasBits0, and the string and bytes fields record it as a non-null reference, so Has and Clear
 * members can tell "unset" apart from an explicit default value. The two submessage fields are
 * nullable references, and the changed-values list is a repeated field that is never null. Writing
 * goes WriteTo → InternalWriteTo, and CalculateSize must agree byte for byte with it; reading goes
 * Parser or MergeFrom(CodedInputStream) → InternalMergeFrom, which dispatches on wire tags.
 * Equals, GetHashCode, the copy constructor, MergeFrom(other), InternalWriteTo, CalculateSize and
 * InternalMergeFrom each walk the same field set, so adding a field means touching all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Events;

public sealed class EventUserSettingServer : pb::IMessage<EventUserSettingServer>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory lambda gives every parse a fresh empty instance, so parsed data never lands in a
  /// shared object.
  /// </summary>
  private static readonly pb::MessageParser<EventUserSettingServer> _parser = new pb::MessageParser<EventUserSettingServer>(() => new EventUserSettingServer());
  /// <summary>
  /// Collects wire fields that InternalMergeFrom does not recognise, so that re-serialising the
  /// message writes them back unchanged; it stays null until the first such field is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, for UserId; a uint cannot be null, so presence of an explicit 0 has to be
  /// recorded apart from the value.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EventUserSettingServer> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The index 132 ties this class to one position in the MessageTypes list of the reflection
    // class, so it must match the order of messages there.
    get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[132]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserSettingServer() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserSettingServer(EventUserSettingServer other) : this() {
    // Numbers, strings and ByteStrings are copied as references, which is enough because they are
    // immutable; submessages and the list are cloned, so changing the copy never changes the
    // source.
    _hasBits0 = other._hasBits0;
    userId_ = other.userId_;
    userName_ = other.userName_;
    // A null source stays null, which keeps "unset" as the presence state in the copy.
    clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
    clientName_ = other.clientName_;
    paramDescriptionKey_ = other.paramDescriptionKey_;
    userUuid_ = other.userUuid_;
    clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
    changedValuesList_ = other.changedValuesList_.Clone();
    serverUuid_ = other.serverUuid_;
    clusterUuid_ = other.clusterUuid_;
    // The static Clone returns null for a null set, so a source without unknown fields yields a
    // copy without them.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EventUserSettingServer Clone() {
    return new EventUserSettingServer(this);
  }

  /// <summary>Field number for the "user_id" field.</summary>
  public const int UserIdFieldNumber = 1;
  /// <summary>
  /// Returned by the getter whenever bit 1 of _hasBits0 is clear.
  /// </summary>
  private readonly static uint UserIdDefaultValue = 0;

  private uint userId_;
  /// <summary>
  ///Id of the user who modified the setting
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint UserId {
    // ClearUserId only clears the bit, so the getter has to test it: with userId_ still holding 7
    // after a clear, this returns 0.
    get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      userId_ = value;
    }
  }
  /// <summary>Gets whether the "user_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "user_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserId() {
    // userId_ keeps its old value; only the presence bit is reset, which is enough because every
    // read goes through the bit test.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "user_name" field.</summary>
  public const int UserNameFieldNumber = 2;
  private readonly static string UserNameDefaultValue = "";

  private string userName_;
  /// <summary>
  ///Name of the user who modified the setting
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UserName {
    // Null means unset, and the getter then returns "". Setting "" explicitly makes HasUserName
    // true, and the empty string is then serialised.
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      // Null is rejected with an ArgumentNullException, so ClearUserName is the only way to make
      // the field unset again.
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserName {
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "user_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserName() {
    userName_ = null;
  }

  /// <summary>Field number for the "client_id" field.</summary>
  public const int ClientIdFieldNumber = 3;
  /// <summary>
  /// Has no Has or Clear members: presence is clientId_ != null, the getter can return null, and
  /// assigning null unsets it.
  /// </summary>
  private global::Pb.Legacy.Eagle.Uuid clientId_;
  /// <summary>
  ///Id of the client from which user adjusted the setting
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Legacy.Eagle.Uuid ClientId {
    get { return clientId_; }
    set {
      clientId_ = value;
    }
  }

  /// <summary>Field number for the "client_name" field.</summary>
  public const int ClientNameFieldNumber = 4;
  private readonly static string ClientNameDefaultValue = "";

  private string clientName_;
  /// <summary>
  ///Name of the client from which user adjusted the setting
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ClientName {
    // Like UserName, an unset value reads as "" but is not written to the wire.
    get { return clientName_ ?? ClientNameDefaultValue; }
    set {
      clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientName {
    get { return clientName_ != null; }
  }
  /// <summary>Clears the value of the "client_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientName() {
    clientName_ = null;
  }

  /// <summary>Field number for the "param_description_key" field.</summary>
  public const int ParamDescriptionKeyFieldNumber = 5;
  private readonly static string ParamDescriptionKeyDefaultValue = "";

  private string paramDescriptionKey_;
  /// <summary>
  ///Description key for the setting parameter
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ParamDescriptionKey {
    // Unset reads as "", and only an explicitly set value, even "", is serialised.
    get { return paramDescriptionKey_ ?? ParamDescriptionKeyDefaultValue; }
    set {
      paramDescriptionKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "param_description_key" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasParamDescriptionKey {
    get { return paramDescriptionKey_ != null; }
  }
  /// <summary>Clears the value of the "param_description_key" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearParamDescriptionKey() {
    paramDescriptionKey_ = null;
  }

  /// <summary>Field number for the "user_uuid" field.</summary>
  public const int UserUuidFieldNumber = 6;
  private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString userUuid_;
  /// <summary>
  ///Persistent unique identifier of the user
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString UserUuid {
    // An unset value reads as ByteString.Empty, while HasUserUuid still reports false.
    get { return userUuid_ ?? UserUuidDefaultValue; }
    set {
      userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "user_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUserUuid {
    get { return userUuid_ != null; }
  }
  /// <summary>Clears the value of the "user_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUserUuid() {
    userUuid_ = null;
  }

  /// <summary>Field number for the "client_ip" field.</summary>
  public const int ClientIpFieldNumber = 7;
  /// <summary>
  /// Presence is clientIp_ != null. The getter returns null when unset, so callers must create an
  /// instance before setting its members.
  /// </summary>
  private global::Pb.Net.AddrIp clientIp_;
  /// <summary>
  ///IP address from which the user was contacting the server while adjusting the setting
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Net.AddrIp ClientIp {
    get { return clientIp_; }
    set {
      clientIp_ = value;
    }
  }

  /// <summary>Field number for the "changed_values_list" field.</summary>
  public const int ChangedValuesListFieldNumber = 8;
  /// <summary>
  /// 66 is the one-byte tag for field 8 with wire type 2 (length-delimited): (8 &lt;&lt; 3) | 2 =
  /// 66, and the codec writes it before every entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.AuditValueTrackingEntry> _repeated_changedValuesList_codec
      = pb::FieldCodec.ForMessage(66, global::Pb.CmnSys.Events.AuditValueTrackingEntry.Parser);
  /// <summary>
  /// The field is readonly and the property has no setter, so callers change its contents in place
  /// and it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> changedValuesList_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry>();
  /// <summary>
  ///Setting value changes that happened as a result of this setting adjustment
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> ChangedValuesList {
    // An empty list means nothing is written for field 8.
    get { return changedValuesList_; }
  }

  /// <summary>Field number for the "server_uuid" field.</summary>
  public const int ServerUuidFieldNumber = 9;
  private readonly static pb::ByteString ServerUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString serverUuid_;
  /// <summary>
  ///Persistent unique identifier of the server
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ServerUuid {
    // Unset reads as ByteString.Empty, and presence is serverUuid_ != null.
    get { return serverUuid_ ?? ServerUuidDefaultValue; }
    set {
      serverUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "server_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasServerUuid {
    get { return serverUuid_ != null; }
  }
  /// <summary>Clears the value of the "server_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearServerUuid() {
    serverUuid_ = null;
  }

  /// <summary>Field number for the "cluster_uuid" field.</summary>
  public const int ClusterUuidFieldNumber = 10;
  private readonly static pb::ByteString ClusterUuidDefaultValue = pb::ByteString.Empty;

  private pb::ByteString clusterUuid_;
  /// <summary>
  ///Persistent cluster UUID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ClusterUuid {
    // Unset reads as ByteString.Empty, and only a non-null value is serialised.
    get { return clusterUuid_ ?? ClusterUuidDefaultValue; }
    set {
      clusterUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "cluster_uuid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClusterUuid {
    get { return clusterUuid_ != null; }
  }
  /// <summary>Clears the value of the "cluster_uuid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClusterUuid() {
    clusterUuid_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast yields null for objects of any other type, and the typed overload returns false
    // for null.
    return Equals(other as EventUserSettingServer);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EventUserSettingServer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Values are compared through the getters, so each comparison uses the value a caller would
    // read, default included; ByteString == compares content.
    if (UserId != other.UserId) return false;
    if (UserName != other.UserName) return false;
    // object.Equals handles a null on either side and otherwise uses the submessage's own value
    // equality.
    if (!object.Equals(ClientId, other.ClientId)) return false;
    if (ClientName != other.ClientName) return false;
    if (ParamDescriptionKey != other.ParamDescriptionKey) return false;
    if (UserUuid != other.UserUuid) return false;
    if (!object.Equals(ClientIp, other.ClientIp)) return false;
    // The list comparison is element by element and depends on order.
    if(!changedValuesList_.Equals(other.changedValuesList_)) return false;
    if (ServerUuid != other.ServerUuid) return false;
    if (ClusterUuid != other.ClusterUuid) return false;
    // The static object.Equals treats two null sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs the hash of each present field into a starting value of 1. The submessages count only
    // when non-null, and the list always counts.
    int hash = 1;
    if (HasUserId) hash ^= UserId.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (clientId_ != null) hash ^= ClientId.GetHashCode();
    if (HasClientName) hash ^= ClientName.GetHashCode();
    if (HasParamDescriptionKey) hash ^= ParamDescriptionKey.GetHashCode();
    if (HasUserUuid) hash ^= UserUuid.GetHashCode();
    if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
    hash ^= changedValuesList_.GetHashCode();
    if (HasServerUuid) hash ^= ServerUuid.GetHashCode();
    if (HasClusterUuid) hash ^= ClusterUuid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON-style diagnostic text rather than the binary format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order and only when present. Tag 13 is (1 << 3) | 5, wire
    // type fixed32, matching ReadFixed32 in InternalMergeFrom.
    if (HasUserId) {
      output.WriteRawTag(13);
      output.WriteFixed32(UserId);
    }
    if (HasUserName) {
      output.WriteRawTag(18);
      output.WriteString(UserName);
    }
    if (clientId_ != null) {
      // Tag 26 is field 3, length-delimited; WriteMessage writes the submessage's length before
      // its bytes.
      output.WriteRawTag(26);
      output.WriteMessage(ClientId);
    }
    if (HasClientName) {
      output.WriteRawTag(34);
      output.WriteString(ClientName);
    }
    if (HasParamDescriptionKey) {
      output.WriteRawTag(42);
      output.WriteString(ParamDescriptionKey);
    }
    if (HasUserUuid) {
      output.WriteRawTag(50);
      output.WriteBytes(UserUuid);
    }
    if (clientIp_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ClientIp);
    }
    // Writes tag 66 and a length-prefixed entry for each element; an empty list writes nothing.
    changedValuesList_.WriteTo(ref output, _repeated_changedValuesList_codec);
    if (HasServerUuid) {
      output.WriteRawTag(74);
      output.WriteBytes(ServerUuid);
    }
    if (HasClusterUuid) {
      output.WriteRawTag(82);
      output.WriteBytes(ClusterUuid);
    }
    // Unknown fields go last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must add up exactly what InternalWriteTo emits. All field numbers are at most 15, so each
    // tag takes one byte, which is the 1 in each term.
    int size = 0;
    if (HasUserId) {
      // fixed32 always takes 4 bytes whatever the value, so 0 and 4294967295 both cost 1 + 4 = 5
      // bytes.
      size += 1 + 4;
    }
    if (HasUserName) {
      // The string size covers the varint length prefix plus the UTF-8 bytes: "abc" gives 1 + 3,
      // so this adds 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (clientId_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
    }
    if (HasClientName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
    }
    if (HasParamDescriptionKey) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamDescriptionKey);
    }
    if (HasUserUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
    }
    if (clientIp_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
    }
    // The codec's size already counts one tag byte for every entry.
    size += changedValuesList_.CalculateSize(_repeated_changedValuesList_codec);
    if (HasServerUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerUuid);
    }
    if (HasClusterUuid) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClusterUuid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EventUserSettingServer other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalar, string and bytes fields are overwritten only when set in other, so values present
    // here survive when other lacks them.
    if (other.HasUserId) {
      UserId = other.UserId;
    }
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    // Submessages are merged field by field rather than replaced. A new instance is created here
    // so that other's object is never shared.
    if (other.clientId_ != null) {
      if (clientId_ == null) {
        ClientId = new global::Pb.Legacy.Eagle.Uuid();
      }
      ClientId.MergeFrom(other.ClientId);
    }
    if (other.HasClientName) {
      ClientName = other.ClientName;
    }
    if (other.HasParamDescriptionKey) {
      ParamDescriptionKey = other.ParamDescriptionKey;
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
    // Appends rather than replaces: 2 entries here plus 3 in other gives 5.
    changedValuesList_.Add(other.changedValuesList_);
    if (other.HasServerUuid) {
      ServerUuid = other.ServerUuid;
    }
    if (other.HasClusterUuid) {
      ClusterUuid = other.ClusterUuid;
    }
    // Combines the two unknown sets; the result stays null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls back into InternalMergeFrom, so reading merges into existing contents
    // rather than resetting them.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the enclosing length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed here goes to unknown fields, including a known field number sent
          // with a different wire type; for example, user_id encoded as a varint (tag 8) lands
          // here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          UserId = input.ReadFixed32();
          break;
        }
        case 18: {
          UserName = input.ReadString();
          break;
        }
        case 26: {
          // A repeated occurrence of field 3 merges into the existing instance instead of
          // replacing it.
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
          ParamDescriptionKey = input.ReadString();
          break;
        }
        case 50: {
          // A later occurrence of the same bytes field overwrites an earlier one.
          UserUuid = input.ReadBytes();
          break;
        }
        case 58: {
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          input.ReadMessage(ClientIp);
          break;
        }
        case 66: {
          // Each occurrence of tag 66 adds one entry, so entries spread across the input are all
          // kept in order.
          changedValuesList_.AddEntriesFrom(ref input, _repeated_changedValuesList_codec);
          break;
        }
        case 74: {
          ServerUuid = input.ReadBytes();
          break;
        }
        case 82: {
          // Like the other bytes fields, the last occurrence read wins.
          ClusterUuid = input.ReadBytes();
          break;
        }
      }
    }
  }
}
