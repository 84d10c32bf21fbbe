/*
 * Holds one record of nine optional fields (a user id, login, client id and type, a nested Gid, a
 * view name, a Creator enum value, a user identifier and a nested AddrIp) and converts it to and
 * from the protobuf wire format. Each field tracks whether it is present, and only present fields
 * are serialized, hashed and merged. The two value-type fields use bits in _hasBits0, the string
 * and byte fields use null, and the two message fields are absent when their reference is null.
 * WriteTo and CalculateSize follow the same presence tests. MergeFrom, the parser and Clone copy
 * or combine state, and any unrecognized tags are kept in _unknownFields so a read-then-write
 * round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

#region Messages
/// <summary>
///     Событие создания нового сохранённого вида
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class EventUserSavedViewCreate : pb::IMessage<EventUserSavedViewCreate>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh empty instance, which
    /// InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<EventUserSavedViewCreate> _parser = new pb::MessageParser<EventUserSavedViewCreate>(() => new EventUserSavedViewCreate());
    /// <summary>
    /// Stays null until a tag that InternalMergeFrom does not recognize is read; once filled, it is
    /// written back after the known fields and counted in Equals, GetHashCode and CalculateSize.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the two value-type fields, which cannot use null: bit 1 is UserId and bit
    /// 2 is Creator. For example, after UserId = 0 and setting Creator the value is 3, and both
    /// fields are written even though UserId equals its default.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventUserSavedViewCreate> Parser {
        get {
            return _parser;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        get {
            // Looks the descriptor up by its position, 158, in the MessageTypes list of the
            // reflection class, so that position must match this message's place in that list.
            return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[158];
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get {
            return Descriptor;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserSavedViewCreate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserSavedViewCreate(EventUserSavedViewCreate other) : this() {
        // Copying the presence bits makes the copy report the same Has* results. Strings and
        // ByteStrings are immutable, so sharing the references is enough.
        _hasBits0 = other._hasBits0;
        userId_ = other.userId_;
        userName_ = other.userName_;
        clientId_ = other.clientId_;
        clientName_ = other.clientName_;
        // The nested messages are cloned rather than shared, so changing the copy's Gid or AddrIp
        // leaves the source untouched; a null stays null.
        savedViewGid_ = other.savedViewGid_ != null ? other.savedViewGid_.Clone() : null;
        savedViewName_ = other.savedViewName_;
        creator_ = other.creator_;
        userUuid_ = other.userUuid_;
        clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
        // Unknown fields are cloned too, so a cloned message writes the same bytes as its source.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserSavedViewCreate Clone() {
        // Returns an independent copy via the copy constructor above.
        return new EventUserSavedViewCreate(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    ///     id пользователя, создавшего сохранённый вид
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UserId {
        get {
            // With bit 1 clear the getter returns 0 even if userId_ still holds an earlier value,
            // because ClearUserId resets only the bit.
            if ((_hasBits0 & 1) != 0) {
                return userId_;
            }
            else {
                return UserIdDefaultValue;
            }
        }
        set {
            // Setting any value, including 0, marks the field present, so it will be serialized.
            _hasBits0 |= 1;
            userId_ = value;
        }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId() {
        // Clears only the presence bit; the old stored value remains but the getter hides it.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    ///     Логин пользователя, создавшего сохранённый вид
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
        // A null backing field means the field is absent, and the getter then returns the empty
        // string.
        get { return userName_ ?? UserNameDefaultValue; }
        set {
            // CheckNotNull throws on null, so ClearUserName is the only way to unset the field;
            // assigning "" marks it present and it is written as an empty string.
            userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName {
        get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName() {
        userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    /// <summary>
    ///     id подключения клиента к серверу
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ClientId {
        get { return clientId_ ?? ClientIdDefaultValue; }
        set {
            // Null is rejected here as for the string fields; an empty ByteString still counts as
            // present.
            clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "client_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientId {
        get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "client_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientId() {
        clientId_ = null;
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    /// <summary>
    ///     Тип клиентского подключения
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClientName {
        get { return clientName_ ?? ClientNameDefaultValue; }
        set {
            clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientName {
        get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientName() {
        clientName_ = null;
    }

    /// <summary>Field number for the "saved_view_gid" field.</summary>
    public const int SavedViewGidFieldNumber = 5;
    /// <summary>
    /// Presence for this nested message is just a non-null reference: there is no Has or Clear
    /// member, and the getter returns null rather than a default instance.
    /// </summary>
    private Gid savedViewGid_;
    /// <summary>
    ///     id сохранённого вида
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Gid SavedViewGid {
        get { return savedViewGid_; }
        set {
            // No null check, so assigning null removes the field from output, equality and hash.
            savedViewGid_ = value;
        }
    }

    /// <summary>Field number for the "saved_view_name" field.</summary>
    public const int SavedViewNameFieldNumber = 6;
    private readonly static string SavedViewNameDefaultValue = "";

    private string savedViewName_;
    /// <summary>
    ///     Имя сохранённого вида
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SavedViewName {
        get { return savedViewName_ ?? SavedViewNameDefaultValue; }
        set {
            savedViewName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "saved_view_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSavedViewName {
        get { return savedViewName_ != null; }
    }
    /// <summary>Clears the value of the "saved_view_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSavedViewName() {
        savedViewName_ = null;
    }

    /// <summary>Field number for the "creator" field.</summary>
    public const int CreatorFieldNumber = 7;
    /// <summary>
    /// Returned by the getter while bit 2 is clear.
    /// </summary>
    private readonly static global::Pb.CmnSys.SavedViews.Creator CreatorDefaultValue = global::Pb.CmnSys.SavedViews.Creator.Unknown;

    private global::Pb.CmnSys.SavedViews.Creator creator_;
    /// <summary>
    ///     Клиент, создавший вид
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SavedViews.Creator Creator {
        get {
            // Bit 2 of _hasBits0 tracks this field, independent of bit 1 for UserId.
            if ((_hasBits0 & 2) != 0) {
                return creator_;
            }
            else {
                return CreatorDefaultValue;
            }
        }
        set {
            _hasBits0 |= 2;
            creator_ = value;
        }
    }
    /// <summary>Gets whether the "creator" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCreator {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "creator" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCreator() {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "user_uuid" field.</summary>
    public const int UserUuidFieldNumber = 8;
    private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    /// <summary>
    ///     Идентификатор пользователя, создавшего сохранённый вид
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString UserUuid {
        get { return userUuid_ ?? UserUuidDefaultValue; }
        set {
            // As with ClientId, null is refused and an empty value still counts as present.
            userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "user_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserUuid {
        get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "user_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserUuid() {
        userUuid_ = null;
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 9;
    /// <summary>
    /// Same presence rule as SavedViewGid: null means absent, and assigning null removes it.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    /// <summary>
    ///     Ip-адрес клиента
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
        get { return clientIp_; }
        set {
            clientIp_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        // The as-cast yields null for any other type, so such comparisons return false.
        return Equals(other as EventUserSavedViewCreate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventUserSavedViewCreate other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Compares through the getters, so an absent scalar, string or bytes field is compared by
        // its default value.
        if (UserId != other.UserId) return false;
        if (UserName != other.UserName) return false;
        if (ClientId != other.ClientId) return false;
        if (ClientName != other.ClientName) return false;
        // object.Equals handles a null on either side before calling the nested message's own
        // Equals.
        if (!object.Equals(SavedViewGid, other.SavedViewGid)) return false;
        if (SavedViewName != other.SavedViewName) return false;
        if (Creator != other.Creator) return false;
        if (UserUuid != other.UserUuid) return false;
        if (!object.Equals(ClientIp, other.ClientIp)) return false;
        // Unknown fields must also match, so two messages differing only in unrecognized data are
        // unequal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each present field; absent fields contribute
        // nothing.
        int hash = 1;
        if (HasUserId) hash ^= UserId.GetHashCode();
        if (HasUserName) hash ^= UserName.GetHashCode();
        if (HasClientId) hash ^= ClientId.GetHashCode();
        if (HasClientName) hash ^= ClientName.GetHashCode();
        if (savedViewGid_ != null) hash ^= SavedViewGid.GetHashCode();
        if (HasSavedViewName) hash ^= SavedViewName.GetHashCode();
        if (HasCreator) hash ^= Creator.GetHashCode();
        if (HasUserUuid) hash ^= UserUuid.GetHashCode();
        if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        // Produces the JSON diagnostic text that the DebuggerDisplay attribute also shows.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage routes into InternalWriteTo below.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Present fields are written in field-number order, each preceded by a tag equal to field
        // number shifted left by 3 plus wire type. For example, 13 is 1 << 3 | 5, a fixed 32-bit
        // value, so UserId always takes four bytes whatever its value.
        if (HasUserId) {
            output.WriteRawTag(13);
            output.WriteFixed32(UserId);
        }
        if (HasUserName) {
            output.WriteRawTag(18);
            output.WriteString(UserName);
        }
        if (HasClientId) {
            // 26 is 3 << 3 | 2, a length-delimited value, so the byte count precedes the bytes.
            output.WriteRawTag(26);
            output.WriteBytes(ClientId);
        }
        if (HasClientName) {
            output.WriteRawTag(34);
            output.WriteString(ClientName);
        }
        if (savedViewGid_ != null) {
            // 42 is 5 << 3 | 2; WriteMessage writes the nested message's length and then its
            // contents.
            output.WriteRawTag(42);
            output.WriteMessage(SavedViewGid);
        }
        if (HasSavedViewName) {
            output.WriteRawTag(50);
            output.WriteString(SavedViewName);
        }
        if (HasCreator) {
            // 56 is 7 << 3 | 0, a varint, and the enum is written as its integer value.
            output.WriteRawTag(56);
            output.WriteEnum((int) Creator);
        }
        if (HasUserUuid) {
            output.WriteRawTag(66);
            output.WriteBytes(UserUuid);
        }
        if (clientIp_ != null) {
            output.WriteRawTag(74);
            output.WriteMessage(ClientIp);
        }
        if (_unknownFields != null) {
            // Unrecognized data read earlier is appended after every known field.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        // Must mirror InternalWriteTo field by field with the same presence tests. Every tag here
        // is below 128, so each takes one byte.
        int size = 0;
        if (HasUserId) {
            // One tag byte plus the four bytes of a fixed32, giving 5 whatever the value.
            size += 1 + 4;
        }
        if (HasUserName) {
            // ComputeStringSize counts the length prefix plus the UTF-8 byte length.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
        }
        if (HasClientId) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
        }
        if (HasClientName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
        }
        if (savedViewGid_ != null) {
            // ComputeMessageSize counts the nested message's length prefix plus its own size.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SavedViewGid);
        }
        if (HasSavedViewName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SavedViewName);
        }
        if (HasCreator) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Creator);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventUserSavedViewCreate other) {
        // Merging from null changes nothing.
        if (other == null) {
            return;
        }
        // Only fields present in other overwrite this one; fields absent in other leave this
        // message's values in place.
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
        // The nested message is merged rather than replaced, after creating an empty one if
        // needed, so subfields set here survive unless other also sets them.
        if (other.savedViewGid_ != null) {
            if (savedViewGid_ == null) {
                SavedViewGid = new Gid();
            }
            SavedViewGid.MergeFrom(other.SavedViewGid);
        }
        if (other.HasSavedViewName) {
            SavedViewName = other.SavedViewName;
        }
        if (other.HasCreator) {
            Creator = other.Creator;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage routes into InternalMergeFrom, which merges into the current values
        // instead of resetting them first.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Any tag not listed below lands here, including a known field number sent
                    // with another wire type: field 1 encoded as a varint has tag 8 and is kept as
                    // unknown data.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 13: {
                        // Assigning through the property sets bit 1, so a value read as 0 still
                        // counts as present.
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
                    // replacing it.
                    if (savedViewGid_ == null) {
                        SavedViewGid = new Gid();
                    }
                    input.ReadMessage(SavedViewGid);
                    break;
                }
                case 50: {
                    SavedViewName = input.ReadString();
                    break;
                }
                case 56: {
                    // The integer is cast without a range check, so a number with no named Creator
                    // member is stored as is.
                    Creator = (global::Pb.CmnSys.SavedViews.Creator) input.ReadEnum();
                    break;
                }
                case 66: {
                    UserUuid = input.ReadBytes();
                    break;
                }
                case 74: {
                    // Same merge-into-existing rule as for field 5, here for AddrIp.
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
