/*
 * Holds one audit record of a change one user made to another user: who acted, from which client
 * and IP, what kind of database change, which user was affected, and a list of changed values. It
 * converts that record to and from the protocol buffers binary format. Presence is tracked three
 * ways: a bit mask for the two uint fields and the enum, null for the string and byte fields, and
 * a null reference for the two nested messages. Writing goes from WriteTo into InternalWriteTo,
 * and CalculateSize must predict exactly the bytes InternalWriteTo emits. Reading goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Clone, Equals, GetHashCode and
 * MergeFrom(EventUserUser) each walk the same thirteen fields, so a field added to one of them has
 * to be added to all.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnSys.Events {

  #region Messages

  /// <summary>
  ///
  ///User-based events
  /// </summary>
  public sealed partial class EventUserUser : pb::IMessage<EventUserUser>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared factory behind Parser; each parse starts from a new empty instance built by the
    /// lambda, so no state leaks between parses.
    /// </summary>
    private static readonly pb::MessageParser<EventUserUser> _parser = new pb::MessageParser<EventUserUser>(() => new EventUserUser());
    /// <summary>
    /// Created with the instance and readonly, so ChangedValuesList never returns null; only the
    /// copy constructor replaces it, with a clone of the source list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> changedValuesList_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry>();
    /// <summary>
    /// Collects fields whose tags the parser does not match, so they survive a read-and-rewrite; it
    /// stays null until the first such tag arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the fields that cannot be null: 1 = user_id, 2 = change_type, 4 =
    /// changed_user_id. Clearing a bit leaves the backing value in place but makes its getter
    /// return the default.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Entry point for parsing: its factory supplies the empty instance that the stream is merged
    /// into.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventUserUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 139 into the file descriptor's message list; it has to match this message's position
      // there, or reflection resolves a different type.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[139]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUser() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUser(EventUserUser other) : this() {
      // Copying the mask together with the raw backing fields reproduces presence exactly,
      // including fields that were set and later cleared.
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      userName_ = other.userName_;
      // Nested messages and the list are cloned so the copy shares no mutable state with the
      // source; strings and ByteString are immutable and are shared as they are.
      clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
      clientName_ = other.clientName_;
      changeType_ = other.changeType_;
      changedUserId_ = other.changedUserId_;
      changedUserName_ = other.changedUserName_;
      changedUserFirstName_ = other.changedUserFirstName_;
      changedUserLastName_ = other.changedUserLastName_;
      userUuid_ = other.userUuid_;
      changedUserUuid_ = other.changedUserUuid_;
      changedValuesList_ = other.changedValuesList_.Clone();
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      // Unknown fields are cloned as well, so a round trip of the copy emits the same extra bytes
      // as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUser Clone() {
      // Deep copy through the copy constructor; changes to the result never reach this instance.
      return new EventUserUser(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    ///id of the user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint UserId {
      // Example: after UserId = 0 the getter returns 0 and HasUserId is true; after ClearUserId it
      // still returns 0 but HasUserId is false. A set zero is still written to the wire, an unset
      // one is not.
      get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserId() {
      // Only bit 1 is dropped; userId_ keeps its old value, which stays hidden until the setter
      // runs again.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    ///name of the user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string UserName {
      // A null backing field means unset, so the getter substitutes the empty default and callers
      // never receive null.
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // Assigning null throws instead of unsetting the field; ClearUserName is the only way back
        // to the unset state.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    /// <summary>
    /// No Has or Clear member exists here: presence is just a non-null reference, and assigning
    /// null unsets the field.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid clientId_;
    /// <summary>
    ///uuid of the client
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Legacy.Eagle.Uuid ClientId {
      // Unlike the string getters, this returns null when the field is unset, so callers must
      // check before using it.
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
    ///device name of client
    /// </summary>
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

    /// <summary>Field number for the "change_type" field.</summary>
    public const int ChangeTypeFieldNumber = 5;
    /// <summary>
    /// Returned whenever bit 2 is clear, whether the field was never set or was cleared.
    /// </summary>
    private readonly static global::Pb.CmnSys.DbChangeType ChangeTypeDefaultValue = global::Pb.CmnSys.DbChangeType.Unknown;

    private global::Pb.CmnSys.DbChangeType changeType_;
    /// <summary>
    ///The database occurence type
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.CmnSys.DbChangeType ChangeType {
      // Reads bit 2 of the shared mask; the three bit-tracked fields each own a distinct bit, so
      // setting one never marks another as present.
      get { if ((_hasBits0 & 2) != 0) { return changeType_; } else { return ChangeTypeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        changeType_ = value;
      }
    }
    /// <summary>Gets whether the "change_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangeType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "change_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangeType() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "changed_user_id" field.</summary>
    public const int ChangedUserIdFieldNumber = 6;
    private readonly static uint ChangedUserIdDefaultValue = 0;

    private uint changedUserId_;
    /// <summary>
    ///id of the changed user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ChangedUserId {
      // Bit 4 marks presence; a changed user id of 0 is only written when this bit is set.
      get { if ((_hasBits0 & 4) != 0) { return changedUserId_; } else { return ChangedUserIdDefaultValue; } }
      set {
        _hasBits0 |= 4;
        changedUserId_ = value;
      }
    }
    /// <summary>Gets whether the "changed_user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangedUserId {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "changed_user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangedUserId() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "changed_user_name" field.</summary>
    public const int ChangedUserNameFieldNumber = 7;
    private readonly static string ChangedUserNameDefaultValue = "";

    private string changedUserName_;
    /// <summary>
    ///name of the changed user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ChangedUserName {
      get { return changedUserName_ ?? ChangedUserNameDefaultValue; }
      set {
        changedUserName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "changed_user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangedUserName {
      get { return changedUserName_ != null; }
    }
    /// <summary>Clears the value of the "changed_user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangedUserName() {
      changedUserName_ = null;
    }

    /// <summary>Field number for the "changed_user_first_name" field.</summary>
    public const int ChangedUserFirstNameFieldNumber = 8;
    private readonly static string ChangedUserFirstNameDefaultValue = "";

    private string changedUserFirstName_;
    /// <summary>
    ///first name of the changed user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ChangedUserFirstName {
      get { return changedUserFirstName_ ?? ChangedUserFirstNameDefaultValue; }
      set {
        changedUserFirstName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "changed_user_first_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangedUserFirstName {
      get { return changedUserFirstName_ != null; }
    }
    /// <summary>Clears the value of the "changed_user_first_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangedUserFirstName() {
      changedUserFirstName_ = null;
    }

    /// <summary>Field number for the "changed_user_last_name" field.</summary>
    public const int ChangedUserLastNameFieldNumber = 9;
    private readonly static string ChangedUserLastNameDefaultValue = "";

    private string changedUserLastName_;
    /// <summary>
    ///last name of the changed user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ChangedUserLastName {
      get { return changedUserLastName_ ?? ChangedUserLastNameDefaultValue; }
      set {
        changedUserLastName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "changed_user_last_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangedUserLastName {
      get { return changedUserLastName_ != null; }
    }
    /// <summary>Clears the value of the "changed_user_last_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangedUserLastName() {
      changedUserLastName_ = null;
    }

    /// <summary>Field number for the "user_uuid" field.</summary>
    public const int UserUuidFieldNumber = 10;
    /// <summary>
    /// The shared zero-length ByteString returned while user_uuid is unset.
    /// </summary>
    private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    /// <summary>
    ///UUID of the user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString UserUuid {
      // Unset and cleared both read as an empty ByteString; HasUserUuid tells them apart from an
      // explicitly set empty value.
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

    /// <summary>Field number for the "changed_user_uuid" field.</summary>
    public const int ChangedUserUuidFieldNumber = 11;
    private readonly static pb::ByteString ChangedUserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString changedUserUuid_;
    /// <summary>
    ///UUID of the changed user
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString ChangedUserUuid {
      get { return changedUserUuid_ ?? ChangedUserUuidDefaultValue; }
      set {
        changedUserUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "changed_user_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasChangedUserUuid {
      get { return changedUserUuid_ != null; }
    }
    /// <summary>Clears the value of the "changed_user_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearChangedUserUuid() {
      changedUserUuid_ = null;
    }

    /// <summary>Field number for the "changed_values_list" field.</summary>
    public const int ChangedValuesListFieldNumber = 12;
    /// <summary>
    /// Tag 98 = (12 &lt;&lt; 3) | 2, meaning field 12 in length-delimited form. The same codec is
    /// used to write, size and read each list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.AuditValueTrackingEntry> _repeated_changedValuesList_codec
        = pb::FieldCodec.ForMessage(98, global::Pb.CmnSys.Events.AuditValueTrackingEntry.Parser);
    /// <summary>
    ///List of changed values
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Events.AuditValueTrackingEntry> ChangedValuesList {
      // Getter only: callers add and remove entries in place; the list itself cannot be replaced
      // or set to null.
      get { return changedValuesList_; }
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 13;
    /// <summary>
    /// Same presence rule as ClientId: a null reference means absent, and nothing is written for
    /// it.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    /// <summary>
    ///IP address of the client
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an EventUserUser becomes null through the as cast and so compares
      // unequal.
      return Equals(other as EventUserUser);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventUserUser other) {
      // A null argument is never equal; the same reference is always equal without comparing
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset field and one explicitly set to its
      // default compare equal here.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      // object.Equals handles null on either side: two absent client ids are equal, and one absent
      // and one present are not.
      if (!object.Equals(ClientId, other.ClientId)) return false;
      if (ClientName != other.ClientName) return false;
      if (ChangeType != other.ChangeType) return false;
      if (ChangedUserId != other.ChangedUserId) return false;
      if (ChangedUserName != other.ChangedUserName) return false;
      if (ChangedUserFirstName != other.ChangedUserFirstName) return false;
      if (ChangedUserLastName != other.ChangedUserLastName) return false;
      if (UserUuid != other.UserUuid) return false;
      if (ChangedUserUuid != other.ChangedUserUuid) return false;
      // The list is compared element by element in order, so the same entries in a different order
      // are not equal.
      if(!changedValuesList_.Equals(other.changedValuesList_)) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      // Unknown fields take part in equality too, so two records that differ only in unmatched
      // tags are unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent fields contribute nothing.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (clientId_ != null) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasChangeType) hash ^= ChangeType.GetHashCode();
      if (HasChangedUserId) hash ^= ChangedUserId.GetHashCode();
      if (HasChangedUserName) hash ^= ChangedUserName.GetHashCode();
      if (HasChangedUserFirstName) hash ^= ChangedUserFirstName.GetHashCode();
      if (HasChangedUserLastName) hash ^= ChangedUserLastName.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      if (HasChangedUserUuid) hash ^= ChangedUserUuid.GetHashCode();
      // The list is always hashed, because it has no presence state of its own.
      hash ^= changedValuesList_.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, which does the field-by-field work.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and each is written only when present.
      if (HasUserId) {
        // Tag 13 = (1 << 3) | 5: field 1 with the fixed 32-bit wire type, so user_id always takes
        // four bytes whatever its value.
        output.WriteRawTag(13);
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
        // Tag 18 = (2 << 3) | 2: a length-delimited string, written as a length prefix followed by
        // UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      if (clientId_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the nested message's length and then its bytes under tag 26 = (3 <<
        // 3) | 2.
        output.WriteMessage(ClientId);
      }
      if (HasClientName) {
        output.WriteRawTag(34);
        output.WriteString(ClientName);
      }
      if (HasChangeType) {
        // Tag 40 = (5 << 3) | 0: the enum goes out as a varint of its integer value.
        output.WriteRawTag(40);
        output.WriteEnum((int) ChangeType);
      }
      if (HasChangedUserId) {
        // Tag 53 = (6 << 3) | 5: a fixed 32-bit value, like user_id.
        output.WriteRawTag(53);
        output.WriteFixed32(ChangedUserId);
      }
      if (HasChangedUserName) {
        output.WriteRawTag(58);
        output.WriteString(ChangedUserName);
      }
      if (HasChangedUserFirstName) {
        output.WriteRawTag(66);
        output.WriteString(ChangedUserFirstName);
      }
      if (HasChangedUserLastName) {
        output.WriteRawTag(74);
        output.WriteString(ChangedUserLastName);
      }
      if (HasUserUuid) {
        output.WriteRawTag(82);
        // Tag 82 = (10 << 3) | 2: the UUID bytes are written length-prefixed, exactly as stored.
        output.WriteBytes(UserUuid);
      }
      if (HasChangedUserUuid) {
        output.WriteRawTag(90);
        output.WriteBytes(ChangedUserUuid);
      }
      // Writes one tag-98 record per element, and nothing at all when the list is empty.
      changedValuesList_.WriteTo(ref output, _repeated_changedValuesList_codec);
      if (clientIp_ != null) {
        // Tag 106 = (13 << 3) | 2 for the nested IP message.
        output.WriteRawTag(106);
        output.WriteMessage(ClientIp);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Every tag in this message is below 128, so each one costs a single byte, which is the
      // leading 1 in each sum.
      int size = 0;
      if (HasUserId) {
        // One tag byte plus four fixed bytes: a present UserId always adds 5, even when its value
        // is 0.
        size += 1 + 4;
      }
      if (HasUserName) {
        // Counts the varint length prefix plus the UTF-8 bytes: a UserName of "abc" adds 1 + (1 +
        // 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (clientId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasChangeType) {
        // The enum costs its varint length, so DbChangeType values that fit in seven bits add 1 +
        // 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ChangeType);
      }
      if (HasChangedUserId) {
        size += 1 + 4;
      }
      if (HasChangedUserName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChangedUserName);
      }
      if (HasChangedUserFirstName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChangedUserFirstName);
      }
      if (HasChangedUserLastName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChangedUserLastName);
      }
      if (HasUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (HasChangedUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ChangedUserUuid);
      }
      // The list's size already includes one tag byte per element, so no extra 1 is added here.
      size += changedValuesList_.CalculateSize(_repeated_changedValuesList_codec);
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Example: only UserId and UserName "abc" present gives 5 + 5 = 10 bytes, the count
      // InternalWriteTo then emits.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventUserUser other) {
      // Merging from null changes nothing and does not throw.
      if (other == null) {
        return;
      }
      // Fields present in other overwrite this instance's values; fields absent in other leave
      // this instance's values as they are.
      if (other.HasUserId) {
        UserId = other.UserId;
      }
      if (other.HasUserName) {
        UserName = other.UserName;
      }
      // Nested messages merge field by field rather than being replaced; an empty target is
      // created first when this side has none.
      if (other.clientId_ != null) {
        if (clientId_ == null) {
          ClientId = new global::Pb.Legacy.Eagle.Uuid();
        }
        ClientId.MergeFrom(other.ClientId);
      }
      if (other.HasClientName) {
        ClientName = other.ClientName;
      }
      if (other.HasChangeType) {
        ChangeType = other.ChangeType;
      }
      if (other.HasChangedUserId) {
        ChangedUserId = other.ChangedUserId;
      }
      if (other.HasChangedUserName) {
        ChangedUserName = other.ChangedUserName;
      }
      if (other.HasChangedUserFirstName) {
        ChangedUserFirstName = other.ChangedUserFirstName;
      }
      if (other.HasChangedUserLastName) {
        ChangedUserLastName = other.ChangedUserLastName;
      }
      if (other.HasUserUuid) {
        UserUuid = other.UserUuid;
      }
      if (other.HasChangedUserUuid) {
        ChangedUserUuid = other.ChangedUserUuid;
      }
      // Entries are appended, never replaced, so merging the same source twice duplicates its
      // entries.
      changedValuesList_.Add(other.changedValuesList_);
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      // Unknown fields from both sides are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom below; existing values are merged into,
      // not reset.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            // Catches every unmatched tag, including a known field number arriving with another
            // wire type; field 1 sent as a varint (tag 8) lands here, not in UserId.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If a field occurs more than once in the input, later occurrences overwrite earlier
            // ones.
            UserId = input.ReadFixed32();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            // A repeated client_id in the input merges into the message already read instead of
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
          case 40: {
            // The integer is cast without validation, so numbers outside DbChangeType's named
            // values are kept as they are.
            ChangeType = (global::Pb.CmnSys.DbChangeType) input.ReadEnum();
            break;
          }
          case 53: {
            ChangedUserId = input.ReadFixed32();
            break;
          }
          case 58: {
            ChangedUserName = input.ReadString();
            break;
          }
          case 66: {
            ChangedUserFirstName = input.ReadString();
            break;
          }
          case 74: {
            ChangedUserLastName = input.ReadString();
            break;
          }
          case 82: {
            UserUuid = input.ReadBytes();
            break;
          }
          case 90: {
            ChangedUserUuid = input.ReadBytes();
            break;
          }
          case 98: {
            // Appends each entry read, so the list can grow across several tag-98 records in one
            // input.
            changedValuesList_.AddEntriesFrom(ref input, _repeated_changedValuesList_codec);
            break;
          }
          case 106: {
            // Same merge-into-existing rule as client_id: the IP message is created on first sight
            // and then filled in place.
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

#endregion Messages
#endregion Designer generated code
