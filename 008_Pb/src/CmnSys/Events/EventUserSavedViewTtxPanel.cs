/*
 * Defines a protobuf message class for an event about a user's saved view and a Ttx panel,
 * covering user and client identity, the saved view, the Ttx item, a position and an added flag.
 * Scalar, enum and bool fields record presence in a shared bit mask, string and bytes fields
 * record it by being non-null, and nested message fields are present when non-null. The parser
 * creates empty instances and fills them through the internal merge loop, which reads tags until
 * the input ends. CalculateSize and the internal write method follow the same presence checks, so
 * the size count matches the bytes written. Clone, MergeFrom, Equals and GetHashCode read those
 * same presence markers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  /// <summary>
  /// Sealed message type that implements both the classic IMessage contract and IBufferMessage, so
  /// the library's span-based ParseContext and WriteContext paths can call InternalMergeFrom and
  /// InternalWriteTo directly.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Simplification", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code")]
  public sealed class EventUserSavedViewTtxPanel : pb::IMessage<EventUserSavedViewTtxPanel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser per type; its factory lambda gives each parse a fresh empty instance,
    /// which InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<EventUserSavedViewTtxPanel> _parser = new pb::MessageParser<EventUserSavedViewTtxPanel>(() => new EventUserSavedViewTtxPanel());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle; it stays null until
    /// one is seen and is written back out after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the four value-typed fields: 1 is user_id, 2 is is_added, 4 is creator and
    /// 8 is position; the other fields use null to mark absence.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventUserSavedViewTtxPanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list of the shared reflection
      // descriptor, so this index must stay in line with the order of messages there.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[163]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserSavedViewTtxPanel() {
    }

    /// <summary>
    /// Deep copy: the presence bits and the scalar, string and bytes references are taken over as
    /// they are, and each non-null nested message is copied with its own Clone so the copy does not
    /// share those objects with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserSavedViewTtxPanel(EventUserSavedViewTtxPanel other) : this() {
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_;
      clientName_ = other.clientName_;
      isAdded_ = other.isAdded_;
      // A null nested message stays null, so the copy keeps the same absent state, and
      // HasSavedViewGid-style checks (savedViewGid_ != null) give the same answer on both objects.
      savedViewGid_ = other.savedViewGid_ != null ? other.savedViewGid_.Clone() : null;
      savedViewName_ = other.savedViewName_;
      creator_ = other.creator_;
      ttxGid_ = other.ttxGid_ != null ? other.ttxGid_.Clone() : null;
      ttxName_ = other.ttxName_;
      position_ = other.position_;
      userUuid_ = other.userUuid_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      // Unknown fields are cloned as well, so a copy that is serialized again writes the same
      // unrecognised data as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserSavedViewTtxPanel Clone() {
      // Goes through the copy constructor, so the result has the same presence state and its own
      // copies of the nested messages.
      return new EventUserSavedViewTtxPanel(this);
    }

    // optional fixed32 user_id = 1;
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Value returned by UserId when bit 1 of _hasBits0 is clear, whatever userId_ still holds.
    /// </summary>
    private static readonly uint UserIdDefaultValue = 0;

    private uint userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint UserId {
      // The backing field is only read when the presence bit is set; after ClearUserId the old
      // number stays in userId_ but is hidden by this check.
      get { return HasUserId ? userId_ : UserIdDefaultValue; }
      set {
        // Any assignment, even of 0, sets bit 1, so the field is then written to the wire and
        // counted in the hash.
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserId {
      // Tests only bit 1; with _hasBits0 = 5 (bits 1 and 4) this returns true, and HasIsAdded (bit
      // 2) returns false.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserId() {
      // Clears only bit 1 and leaves the other presence bits and the stored number as they are.
      _hasBits0 &= ~1;
    }

    // optional string user_name = 2;
    public const int UserNameFieldNumber = 2;
    private static readonly string UserNameDefaultValue = "";

    private string userName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string UserName {
      // Returns the default when the field is unset, so callers never get null from this getter.
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // CheckNotNull throws on null, so null cannot be used to unset the field; ClearUserName is
        // the way to do that.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserName {
      // For strings presence is the reference itself, so a set value that equals the default still
      // counts as present and is serialized.
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    // optional bytes client_id = 3;
    public const int ClientIdFieldNumber = 3;
    private static readonly pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString ClientId {
      // Same pattern as the string fields: the getter falls back to an empty ByteString, while
      // HasClientId and serialization look at the raw field.
      get { return clientId_ ?? ClientIdDefaultValue; }
      set {
        // Rejects null with an exception, as the other string and bytes setters do.
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientId {
      get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "client_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientId() {
      clientId_ = null;
    }

    // optional string client_name = 4;
    public const int ClientNameFieldNumber = 4;
    private static readonly string ClientNameDefaultValue = "";

    private string clientName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    // optional bool is_added = 5;
    public const int IsAddedFieldNumber = 5;
    private static readonly bool IsAddedDefaultValue = false;

    private bool isAdded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsAdded {
      // Uses bit 2 of _hasBits0; an unset flag reads as false, the same value as an explicit
      // false.
      get { return HasIsAdded ? isAdded_ : IsAddedDefaultValue; }
      set {
        // Setting false still marks the field present, so it is written as tag 40 with value 0.
        _hasBits0 |= 2;
        isAdded_ = value;
      }
    }
    /// <summary>Gets whether the "is_added" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasIsAdded {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "is_added" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearIsAdded() {
      // Only the presence bit is cleared; isAdded_ keeps its last value but is no longer reported
      // by the getter.
      _hasBits0 &= ~2;
    }

    // optional .cmn_sys.events.Gid saved_view_gid = 6;
    public const int SavedViewGidFieldNumber = 6;
    /// <summary>
    /// Nested message fields have no presence bit and no Has or Clear member; the field is present
    /// when this reference is non-null, and assigning null removes it.
    /// </summary>
    private global::Pb.CmnSys.Gid savedViewGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.CmnSys.Gid SavedViewGid {
      // Returns the stored reference, which may be null, and not a default instance, so callers
      // must check for null.
      get { return savedViewGid_; }
      set {
        savedViewGid_ = value;
      }
    }

    // optional string saved_view_name = 7;
    public const int SavedViewNameFieldNumber = 7;
    private static readonly string SavedViewNameDefaultValue = "";

    private string savedViewName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string SavedViewName {
      get { return savedViewName_ ?? SavedViewNameDefaultValue; }
      set {
        savedViewName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "saved_view_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSavedViewName {
      get { return savedViewName_ != null; }
    }
    /// <summary>Clears the value of the "saved_view_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSavedViewName() {
      savedViewName_ = null;
    }

    // optional .cmn_sys.savedviews.Creator creator = 8;
    public const int CreatorFieldNumber = 8;
    /// <summary>
    /// Default enum value returned while bit 4 is clear.
    /// </summary>
    private static readonly global::Pb.CmnSys.SavedViews.Creator CreatorDefaultValue = global::Pb.CmnSys.SavedViews.Creator.Unknown;

    private global::Pb.CmnSys.SavedViews.Creator creator_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.CmnSys.SavedViews.Creator Creator {
      // Presence comes from bit 4 and not from comparing against Unknown, so an explicitly set
      // Unknown is still written out.
      get { return HasCreator ? creator_ : CreatorDefaultValue; }
      set {
        // Marks the creator field present with bit 4 before storing the value.
        _hasBits0 |= 4;
        creator_ = value;
      }
    }
    /// <summary>Gets whether the "creator" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasCreator {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "creator" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearCreator() {
      _hasBits0 &= ~4;
    }

    // optional .cmn_sys.events.Gid ttx_gid = 9;
    public const int TtxGidFieldNumber = 9;
    /// <summary>
    /// Same handling as saved_view_gid: null means absent, and the setter accepts null without any
    /// check.
    /// </summary>
    private global::Pb.CmnSys.Gid ttxGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.CmnSys.Gid TtxGid {
      // May return null; WriteTo, CalculateSize and MergeFrom all test ttxGid_ before using it.
      get { return ttxGid_; }
      set {
        ttxGid_ = value;
      }
    }

    // optional string ttx_name = 10;
    public const int TtxNameFieldNumber = 10;
    private static readonly string TtxNameDefaultValue = "";

    private string ttxName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string TtxName {
      get { return ttxName_ ?? TtxNameDefaultValue; }
      set {
        ttxName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ttx_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasTtxName {
      get { return ttxName_ != null; }
    }
    /// <summary>Clears the value of the "ttx_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearTtxName() {
      ttxName_ = null;
    }

    // optional uint32 position = 11;
    public const int PositionFieldNumber = 11;
    /// <summary>
    /// Value returned by Position while bit 8 of _hasBits0 is clear.
    /// </summary>
    private static readonly uint PositionDefaultValue = 0;

    private uint position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Position {
      get { return HasPosition ? position_ : PositionDefaultValue; }
      set {
        // Bit 8 marks position as present; it is written as a varint under tag 88.
        _hasBits0 |= 8;
        position_ = value;
      }
    }
    /// <summary>Gets whether the "position" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasPosition {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "position" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearPosition() {
      _hasBits0 &= ~8;
    }

    // optional bytes user_uuid = 12;
    public const int UserUuidFieldNumber = 12;
    private static readonly pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString UserUuid {
      // Falls back to an empty ByteString when unset; HasUserUuid tells an unset field from one
      // set to empty bytes.
      get { return userUuid_ ?? UserUuidDefaultValue; }
      set {
        userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserUuid {
      get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "user_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserUuid() {
      userUuid_ = null;
    }

    // optional .net.AddrIp client_ip = 13;
    public const int ClientIpFieldNumber = 13;
    /// <summary>
    /// Nested address message; as with the other message fields, a null reference means the field
    /// is absent.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      // Returns the raw reference, which can be null.
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast gives null for any other type, which the typed overload reports as not
      // equal.
      return Equals(other as EventUserSavedViewTtxPanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventUserSavedViewTtxPanel other) {
      // A null argument is never equal, and the same instance is equal without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalar, string, bytes and enum fields are compared through their getters, so the defaults
      // are compared for unset fields.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (ClientId != other.ClientId) return false;
      if (ClientName != other.ClientName) return false;
      if (IsAdded != other.IsAdded) return false;
      // object.Equals handles null on either side, so two absent nested messages compare as equal,
      // while one absent and one present do not.
      if (!object.Equals(SavedViewGid, other.SavedViewGid)) return false;
      if (SavedViewName != other.SavedViewName) return false;
      if (Creator != other.Creator) return false;
      if (!object.Equals(TtxGid, other.TtxGid)) return false;
      if (TtxName != other.TtxName) return false;
      if (Position != other.Position) return false;
      if (UserUuid != other.UserUuid) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      // Unknown fields take part too, so two messages that differ only in unrecognised wire data
      // are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field only when it is present, so unset fields
      // leave the hash as it is.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasClientId) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasIsAdded) hash ^= IsAdded.GetHashCode();
      // Nested messages add their own hash when non-null.
      if (savedViewGid_ != null) hash ^= SavedViewGid.GetHashCode();
      if (HasSavedViewName) hash ^= SavedViewName.GetHashCode();
      if (HasCreator) hash ^= Creator.GetHashCode();
      if (ttxGid_ != null) hash ^= TtxGid.GetHashCode();
      if (HasTtxName) hash ^= TtxName.GetHashCode();
      if (HasPosition) hash ^= Position.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      // Unknown fields are mixed in only when some were read.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives a JSON-style diagnostic text of the message through the library formatter, meant for
      // logs and debugging and not for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the work to WriteRawMessage, which for an IBufferMessage ends up in InternalWriteTo
      // below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when present; each tag is (field
      // number << 3) | wire type.
      if (HasUserId) {
        // Tag 13 is (1 << 3) | 5, field 1 with the fixed 32-bit wire type, followed by exactly
        // four bytes.
        output.WriteRawTag(13);
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field; WriteString writes the UTF-8 length
        // and then the bytes.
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
      if (HasIsAdded) {
        output.WriteRawTag(40);
        output.WriteBool(IsAdded);
      }
      // Nested messages are written as length-delimited data under tag 50 ((6 << 3) | 2) only when
      // the reference is non-null.
      if (savedViewGid_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SavedViewGid);
      }
      if (HasSavedViewName) {
        output.WriteRawTag(58);
        output.WriteString(SavedViewName);
      }
      if (HasCreator) {
        // Tag 64 is (8 << 3) | 0; the enum is written as its int value in varint form.
        output.WriteRawTag(64);
        output.WriteEnum((int) Creator);
      }
      if (ttxGid_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(TtxGid);
      }
      if (HasTtxName) {
        output.WriteRawTag(82);
        output.WriteString(TtxName);
      }
      if (HasPosition) {
        // Tag 88 is (11 << 3) | 0, field 11 as a varint.
        output.WriteRawTag(88);
        output.WriteUInt32(Position);
      }
      if (HasUserUuid) {
        output.WriteRawTag(98);
        output.WriteBytes(UserUuid);
      }
      if (clientIp_ != null) {
        // Tag 106 is (13 << 3) | 2; every field number here is below 16, so each tag fits in one
        // byte.
        output.WriteRawTag(106);
        output.WriteMessage(ClientIp);
      }
      // Unknown fields go last, after all the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must follow the same presence tests as InternalWriteTo, because the writer relies on this
      // count for nested message length prefixes.
      int size = 0;
      if (HasUserId) {
        // One tag byte plus a fixed four-byte value, so a set user_id always adds 5 bytes.
        size += 1 + 4;
      }
      if (HasUserName) {
        // One tag byte plus what ComputeStringSize returns, which covers the length prefix and the
        // UTF-8 bytes; for "abc" that is 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasClientId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasIsAdded) {
        // One tag byte plus one varint byte for the bool.
        size += 1 + 1;
      }
      if (savedViewGid_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SavedViewGid);
      }
      if (HasSavedViewName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SavedViewName);
      }
      if (HasCreator) {
        // Enum size is the varint size of its int value, so a negative value takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Creator);
      }
      if (ttxGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TtxGid);
      }
      if (HasTtxName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TtxName);
      }
      if (HasPosition) {
        // Varint size of the position: 1 byte up to 127 and 2 bytes from 128 to 16383, plus the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Position);
      }
      if (HasUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, matching the bytes written at the end of
        // InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventUserSavedViewTtxPanel other) {
      // Merging from null is a no-op and does not throw.
      if (other == null) {
        return;
      }
      // Each field present in other overwrites this one's value and also sets its presence; fields
      // absent in other are left as they are.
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
      if (other.HasIsAdded) {
        IsAdded = other.IsAdded;
      }
      // Nested messages are merged field by field and not replaced; an empty instance is created
      // first if this side has none.
      if (other.savedViewGid_ != null) {
        if (savedViewGid_ == null) {
          SavedViewGid = new global::Pb.CmnSys.Gid();
        }
        // Merges into the existing instance, so that object is changed in place.
        SavedViewGid.MergeFrom(other.SavedViewGid);
      }
      if (other.HasSavedViewName) {
        SavedViewName = other.SavedViewName;
      }
      if (other.HasCreator) {
        Creator = other.Creator;
      }
      if (other.ttxGid_ != null) {
        if (ttxGid_ == null) {
          TtxGid = new global::Pb.CmnSys.Gid();
        }
        TtxGid.MergeFrom(other.TtxGid);
      }
      if (other.HasTtxName) {
        TtxName = other.TtxName;
      }
      if (other.HasPosition) {
        Position = other.Position;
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
      // Combines both unknown-field sets, so unrecognised data from either message is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through ReadRawMessage, which calls InternalMergeFrom; existing field values are
      // merged into, not reset.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number sent with a different wire type, is
          // kept in _unknownFields and not dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 13 is field 1 read as fixed32; the setter also sets presence bit 1.
          case 13: {
            UserId = input.ReadFixed32();
            break;
          }
          case 18: {
            // Each read string goes through the setter, so a repeated tag 18 leaves the last value
            // read.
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
            IsAdded = input.ReadBool();
            break;
          }
          case 50: {
            // When tag 50 comes more than once, later occurrences merge into the same Gid instance
            // and do not replace it.
            if (savedViewGid_ == null) {
              SavedViewGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SavedViewGid);
            break;
          }
          case 58: {
            SavedViewName = input.ReadString();
            break;
          }
          case 64: {
            // The int is cast straight to the enum, so a number with no named member is still
            // stored and written back unchanged.
            Creator = (global::Pb.CmnSys.SavedViews.Creator) input.ReadEnum();
            break;
          }
          case 74: {
            if (ttxGid_ == null) {
              TtxGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(TtxGid);
            break;
          }
          case 82: {
            TtxName = input.ReadString();
            break;
          }
          case 88: {
            // Field 11 as a varint; the setter sets presence bit 8.
            Position = input.ReadUInt32();
            break;
          }
          case 98: {
            UserUuid = input.ReadBytes();
            break;
          }
          case 106: {
            // Same pattern for the address message: it is created on first sight and merged into
            // on later occurrences of tag 106.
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
