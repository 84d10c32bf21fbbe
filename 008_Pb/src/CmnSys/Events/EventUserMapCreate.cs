/*
 * Holds one protobuf event message about a user and a map, with eight optional fields: user id,
 * user name, client id, client name, map gid, map name, user uuid and client IP. Each field tracks
 * whether it is set in one of two ways: UserId uses a bit in _hasBits0, while the string, byte and
 * submessage fields treat null as unset. Writing goes WriteTo → WriteRawMessage → InternalWriteTo,
 * and reading goes MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom. CalculateSize
 * must add up exactly the bytes that InternalWriteTo emits. Tags that are not recognised are kept
 * in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

#region Messages

[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class EventUserMapCreate : pb::IMessage<EventUserMapCreate>
    , pb::IBufferMessage
{
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag its switch does not handle. Those raw fields
    /// are kept here so that writing the message again does not drop them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, and it marks UserId as set; every other field tracks presence by being
    /// null or not.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserMapCreate()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserMapCreate(EventUserMapCreate other) : this()
    {
        // The presence bit is copied together with userId_, so HasUserId on the copy matches the
        // source. Strings and ByteStrings are immutable and can be shared.
        _hasBits0 = other._hasBits0;
        userId_ = other.userId_;
        userName_ = other.userName_;
        clientId_ = other.clientId_;
        clientName_ = other.clientName_;
        // The submessages are cloned rather than shared, so changing the copy's MapGid or ClientIp
        // leaves the source untouched.
        mapGid_ = other.mapGid_ != null ? other.mapGid_.Clone() : null;
        mapName_ = other.mapName_;
        userUuid_ = other.userUuid_;
        clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
        // Unknown fields are copied too, so the clone writes the same bytes as the original.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserMapCreate Clone()
    {
        return new EventUserMapCreate(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// The getter returns this only while bit 1 is clear. Setting UserId to 0 still sets the bit,
    /// so an explicit 0 counts as present and gets written (5 bytes).
    /// </summary>
    private static readonly uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    /// 用户 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UserId
    {
        // For example, after ClearUserId a stale userId_ of 42 may remain, but the bit is 0, so
        // the getter returns 0.
        get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
        set
        {
            _hasBits0 |= 1;
            userId_ = value;
        }
    }
    /// <summary>Gets whether the "UserId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId
    {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "UserId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId()
    {
        // Only the presence bit is reset; userId_ keeps its old value, which the getter then
        // hides.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 2;
    private static readonly string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    /// 用户名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName
    {
        // Null means unset, and the getter returns "" in that case, so callers never get null. Use
        // HasUserName to tell an unset name from an empty one.
        get { return userName_ ?? UserNameDefaultValue; }
        set
        {
            // Assigning null throws an ArgumentNullException; call ClearUserName to unset the
            // field instead.
            userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "UserName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName
    {
        get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "UserName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName()
    {
        userName_ = null;
    }

    /// <summary>Field number for the "ClientId" field.</summary>
    public const int ClientIdFieldNumber = 3;
    /// <summary>
    /// Returned by the getter while clientId_ is null, so reading an unset ClientId gives an empty
    /// ByteString, never null.
    /// </summary>
    private static readonly pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    /// <summary>
    /// 客户端 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ClientId
    {
        get { return clientId_ ?? ClientIdDefaultValue; }
        set
        {
            clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "ClientId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientId
    {
        get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "ClientId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientId()
    {
        clientId_ = null;
    }

    /// <summary>Field number for the "ClientName" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private static readonly string ClientNameDefaultValue = "";

    private string clientName_;
    /// <summary>
    /// 客户端名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClientName
    {
        get { return clientName_ ?? ClientNameDefaultValue; }
        set
        {
            clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "ClientName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientName
    {
        get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "ClientName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientName()
    {
        clientName_ = null;
    }

    /// <summary>Field number for the "MapGid" field.</summary>
    public const int MapGidFieldNumber = 5;
    /// <summary>
    /// This field has no Has or Clear member: null is the only "absent" state, and the getter
    /// returns that null as it is rather than a default instance.
    /// </summary>
    private Gid mapGid_;
    /// <summary>
    /// 地图号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Gid MapGid
    {
        get { return mapGid_; }
        set
        {
            // Null is accepted here, and assigning it is how the field is removed before the
            // message is written.
            mapGid_ = value;
        }
    }

    /// <summary>Field number for the "MapName" field.</summary>
    public const int MapNameFieldNumber = 6;
    private static readonly string MapNameDefaultValue = "";

    private string mapName_;
    /// <summary>
    /// 地图名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MapName
    {
        get { return mapName_ ?? MapNameDefaultValue; }
        set
        {
            mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "MapName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMapName
    {
        get { return mapName_ != null; }
    }
    /// <summary>Clears the value of the "MapName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMapName()
    {
        mapName_ = null;
    }

    /// <summary>Field number for the "UserUuid" field.</summary>
    public const int UserUuidFieldNumber = 7;
    private static readonly pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    /// <summary>
    /// 用户唯一编号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString UserUuid
    {
        get { return userUuid_ ?? UserUuidDefaultValue; }
        set
        {
            userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "UserUuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserUuid
    {
        get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "UserUuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserUuid()
    {
        userUuid_ = null;
    }

    /// <summary>Field number for the "ClientIp" field.</summary>
    public const int ClientIpFieldNumber = 8;
    /// <summary>
    /// Same presence rule as mapGid_: null means absent, and there is no HasClientIp or
    /// ClearClientIp.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    /// <summary>
    /// 客户端IP
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp
    {
        get { return clientIp_; }
        set
        {
            clientIp_ = value;
        }
    }

    /// <summary>
    /// The factory makes an empty instance for each parse, and the stream data is then merged into
    /// it.
    /// </summary>
    private static readonly pb::MessageParser<EventUserMapCreate> _parser = new pb::MessageParser<EventUserMapCreate>(() => new EventUserMapCreate());

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventUserMapCreate> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // The descriptor is looked up by position 175 in the shared reflection class's message
        // list, so this index must match where the message sits there.
        get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[175]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as EventUserMapCreate);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventUserMapCreate other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // The comparison uses getter values, so an unset field and one set to its default (0, "",
        // empty bytes) count as equal, even though their Has flags differ.
        if (UserId != other.UserId) return false;
        if (UserName != other.UserName) return false;
        if (ClientId != other.ClientId) return false;
        if (ClientName != other.ClientName) return false;
        // object.Equals treats two nulls as equal and null against a value as unequal, then defers
        // to the submessage's own Equals.
        if (!object.Equals(MapGid, other.MapGid)) return false;
        if (MapName != other.MapName) return false;
        if (UserUuid != other.UserUuid) return false;
        if (!object.Equals(ClientIp, other.ClientIp)) return false;
        // Two messages with the same known fields but different preserved unknown fields are not
        // equal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // The hash starts at 1 and XORs in only the fields that are present, plus the unknown
        // fields when there are any.
        int hash = 1;
        if (HasUserId) hash ^= UserId.GetHashCode();
        if (HasUserName) hash ^= UserName.GetHashCode();
        if (HasClientId) hash ^= ClientId.GetHashCode();
        if (HasClientName) hash ^= ClientName.GetHashCode();
        if (mapGid_ != null) hash ^= MapGid.GetHashCode();
        if (HasMapName) hash ^= MapName.GetHashCode();
        if (HasUserUuid) hash ^= UserUuid.GetHashCode();
        if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        // Gives a JSON rendering for logs and debugging, not a wire encoding.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        // WriteRawMessage calls back into InternalWriteTo below.
        output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // Fields are written in field-number order, and only when present. The tag is (field << 3)
        // | wire type: 13 = (1 << 3) | 5, the fixed32 wire type, so UserId always takes exactly 4
        // value bytes.
        if (HasUserId) {
            output.WriteRawTag(13);
            output.WriteFixed32(UserId);
        }
        if (HasUserName) {
            // 18 = (2 << 3) | 2, the length-delimited wire type; strings, bytes and submessages
            // use type 2.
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
        if (mapGid_ != null) {
            // 42 = (5 << 3) | 2. The submessage is written with a length prefix, so its size is
            // computed before its body.
            output.WriteRawTag(42);
            output.WriteMessage(MapGid);
        }
        if (HasMapName) {
            output.WriteRawTag(50);
            output.WriteString(MapName);
        }
        if (HasUserUuid) {
            output.WriteRawTag(58);
            output.WriteBytes(UserUuid);
        }
        if (clientIp_ != null) {
            // 66 = (8 << 3) | 2, the highest tag here. All tags are below 128, so each fits in one
            // varint byte.
            output.WriteRawTag(66);
            output.WriteMessage(ClientIp);
        }
        if (_unknownFields != null) {
            // Preserved unknown fields come after all the known ones.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        // This must mirror InternalWriteTo branch for branch; if one is changed without the other,
        // length prefixes go wrong and the message cannot be read back.
        int size = 0;
        if (HasUserId) {
            // 1 tag byte plus 4 fixed32 bytes, whatever the value: UserId 7 and UserId 4000000000
            // both cost 5 bytes.
            size += 1 + 4;
        }
        if (HasUserName) {
            // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. For "abc"
            // that is 1 + 3 = 4, so the field takes 5 bytes with its tag.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
        }
        if (HasClientId) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
        }
        if (HasClientName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
        }
        if (mapGid_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MapGid);
        }
        if (HasMapName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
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

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventUserMapCreate other)
    {
        // Merging from null does nothing.
        if (other == null) {
            return;
        }
        // Scalar, string and byte fields are overwritten only when set on other, so fields that
        // other leaves unset keep this message's values.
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
        // Submessages are merged field by field instead of being replaced. An empty instance is
        // created first when this side has none, so the result holds other's set fields on top of
        // any existing ones.
        if (other.mapGid_ != null) {
            if (mapGid_ == null) {
                MapGid = new Gid();
            }
            MapGid.MergeFrom(other.MapGid);
        }
        if (other.HasMapName) {
            MapName = other.MapName;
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
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // ReadRawMessage drives InternalMergeFrom below; fields already set on this instance stay
        // unless the input overwrites them.
        input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or the enclosing length-limited message, which
        // ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch(tag) {
                default:
                    // Any tag without a case lands here, including a known field number sent with
                    // another wire type. For example, field 1 sent as a varint has tag 8, not 13,
                    // so it is stored as unknown and UserId stays unset.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 13: {
                    // If a field appears more than once, each read overwrites the last, so the
                    // final occurrence wins.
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
                    // Repeated occurrences of field 5 merge into the same Gid instance instead of
                    // replacing it, as in MergeFrom(EventUserMapCreate).
                    if (mapGid_ == null) {
                        MapGid = new Gid();
                    }
                    input.ReadMessage(MapGid);
                    break;
                }
                case 50: {
                    MapName = input.ReadString();
                    break;
                }
                case 58: {
                    UserUuid = input.ReadBytes();
                    break;
                }
                case 66: {
                    // Same create-then-merge step as for MapGid, so several ClientIp entries in
                    // the input merge into one AddrIp.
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
