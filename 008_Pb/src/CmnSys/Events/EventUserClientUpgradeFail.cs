/*
 * Holds the fields of a client-upgrade failure event and converts them to and from the protobuf
 * binary wire format. The fields are a user id, user name, client id, client name, error code,
 * user UUID and an optional client IP address. Each field remembers whether it was set: UserId and
 * Error use bits of _hasBits0, strings and byte strings use a non-null backing reference, and the
 * address uses a non-null ClientIp. Sizing, writing, hashing and merging look only at set fields.
 * CalculateSize and InternalWriteTo visit the fields in the same order with the same tags, so the
 * reported size matches the bytes written. InternalMergeFrom reads those tags back, keeps
 * unrecognised ones in _unknownFields, and writes them out again on the next serialisation.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  /// <summary>
  ///* Structure describes 'EVENT_USER_CLIENT_UPGRADE_FAIL' event
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class EventUserClientUpgradeFail : pb::IMessage<EventUserClientUpgradeFail>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser. Each parse calls the lambda to get a fresh empty instance and fills it
    /// through InternalMergeFrom, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<EventUserClientUpgradeFail> _parser = new pb::MessageParser<EventUserClientUpgradeFail>(() => new EventUserClientUpgradeFail());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. It stays null until
    /// the first such field arrives, and its contents are written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the numeric fields: bit 1 marks UserId as set and bit 2 marks Error.
    /// String, byte and message fields track presence through null instead.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventUserClientUpgradeFail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the shared reflection descriptor's
      // message list, so the index has to match that list's order.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[185]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClientUpgradeFail() {
      // OnConstruction is a partial method. A body declared in another part of the class runs
      // here, and if no part declares one the call is removed.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClientUpgradeFail(EventUserClientUpgradeFail other) : this() {
      // Copying the presence bits along with the raw values keeps HasUserId and HasError the same
      // in the copy. Strings and ByteStrings are immutable, so sharing the references is enough.
      // Only ClientIp, a mutable message, is cloned, so edits to the copy do not reach the
      // original.
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_;
      clientName_ = other.clientName_;
      error_ = other.error_;
      userUuid_ = other.userUuid_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      // Unknown fields are cloned as well, so the copy serialises to the same bytes as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClientUpgradeFail Clone() {
      return new EventUserClientUpgradeFail(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    ///* User id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UserId {
      // While bit 1 is clear the getter returns 0, not userId_, so a value left behind by
      // ClearUserId stays hidden.
      get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId() {
      // Clearing with ~1 drops only UserId's bit and leaves Error's bit 2 untouched; userId_ keeps
      // its old value.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    ///* User name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
      // A null backing field means unset. The getter then yields an empty string, so callers never
      // see null, and HasUserName is the only way to tell an unset name from one set to the empty
      // string.
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // Null is rejected with an exception rather than stored, because null is reserved for
        // "unset"; ClearUserName is the way to unset.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    /// <summary>
    ///* Client id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ClientId {
      // Uses the same null-as-unset rule as UserName, with ByteString.Empty as the visible
      // default.
      get { return clientId_ ?? ClientIdDefaultValue; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientId {
      get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "client_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientId() {
      clientId_ = null;
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    /// <summary>
    ///* Client name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 5;
    private readonly static int ErrorDefaultValue = 0;

    private int error_;
    /// <summary>
    ///* SOpc error
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Bit 2 of _hasBits0 tracks Error separately from UserId's bit 1, so either field can be set
      // or cleared without affecting the other.
      get { if ((_hasBits0 & 2) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        _hasBits0 |= 2;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "user_uuid" field.</summary>
    public const int UserUuidFieldNumber = 6;
    private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    /// <summary>
    ///* User UUID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString UserUuid {
      get { return userUuid_ ?? UserUuidDefaultValue; }
      set {
        userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserUuid {
      get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "user_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserUuid() {
      userUuid_ = null;
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 7;
    /// <summary>
    /// Unlike the other fields, ClientIp has no default value and no Has or Clear members. Null
    /// means absent, the getter returns null when unset, and the setter accepts null to clear it.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    /// <summary>
    ///* Client IP
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast turns any object of another type into null, which the typed overload treats
      // as not equal.
      return Equals(other as EventUserClientUpgradeFail);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventUserClientUpgradeFail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so unset fields compare as their defaults.
      // ClientIp uses object.Equals, so two nulls count as equal. Unknown fields must match as
      // well.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (ClientId != other.ClientId) return false;
      if (ClientName != other.ClientName) return false;
      if (Error != other.Error) return false;
      if (UserUuid != other.UserUuid) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starting from 1, the hash XORs in only the fields that are set.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasClientId) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasError) hash ^= Error.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage passes control back to InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left three bits plus the wire type. 13 = (1 << 3)
      // | 5 for fixed32 UserId, and 40 = (5 << 3) | 0 for the varint Error. 18, 26, 34, 50 and 58
      // are fields 2, 3, 4, 6 and 7 with wire type 2 (length-delimited). Changing a field's number
      // or type means changing its tag here, in CalculateSize and in InternalMergeFrom together.
      if (HasUserId) {
        output.WriteRawTag(13);
        // UserId is written as fixed32, which always takes four bytes, rather than as a varint.
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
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
      if (HasError) {
        output.WriteRawTag(40);
        // SInt32 applies zigzag encoding before the varint, so small negative numbers stay short.
        // For example, -1 becomes 1 and takes one byte, where a plain int32 varint would take ten.
        output.WriteSInt32(Error);
      }
      if (HasUserUuid) {
        output.WriteRawTag(50);
        output.WriteBytes(UserUuid);
      }
      if (clientIp_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ClientIp);
      }
      // Unknown fields come last, so a message that is parsed and written again keeps the fields
      // it did not recognise.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must count exactly what InternalWriteTo emits, because callers size buffers and
      // length prefixes from it. Every tag here fits in one byte, hence the leading 1 on each
      // field.
      int size = 0;
      if (HasUserId) {
        // Counts one tag byte plus the fixed four bytes of a fixed32.
        size += 1 + 4;
      }
      if (HasUserName) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes. For example, a
        // UserName of "bob" adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasClientId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasError) {
        // Adds the zigzag varint length of Error. A value of 0 or -1 adds 1 + 1, while 100 zigzags
        // to 200, needs two varint bytes and adds 1 + 2.
        size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Error);
      }
      if (HasUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (clientIp_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventUserClientUpgradeFail other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields set in other are copied, and they overwrite this message's values. Fields
      // unset in other keep their current values here.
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
      if (other.HasError) {
        Error = other.Error;
      }
      if (other.HasUserUuid) {
        UserUuid = other.UserUuid;
      }
      // The existing address is merged field by field rather than replaced; when this message has
      // no address, an empty one is created first.
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom, so reading into a message that already has values
      // merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // An unrecognised tag is stored in _unknownFields rather than causing a failure. This
          // includes a known field number sent with another wire type, such as field 1 as a varint
          // (tag 8).
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If a field repeats in the input, a later read overwrites the earlier value, so the
            // last occurrence wins.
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
          case 40: {
            Error = input.ReadSInt32();
            break;
          }
          case 50: {
            UserUuid = input.ReadBytes();
            break;
          }
          case 58: {
            // A repeated ClientIp field is merged into the same instance rather than replacing it.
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

}

#endregion Designer generated code
