/*
 * Defines two protocol buffer message types, a user record and a login result, with field presence
 * tracked explicitly: strings, bytes and sub-messages count as present when their backing field is
 * non-null, while the scalar fields use a bit in _hasBits0. Encoding runs from WriteTo through
 * WriteRawMessage into InternalWriteTo. Decoding runs from MergeFrom(CodedInputStream) through
 * ReadRawMessage into the InternalMergeFrom tag loop. CalculateSize must count exactly the bytes
 * InternalWriteTo emits, so both walk the same presence checks in the same order. Tags that no
 * case handles are kept in _unknownFields and written back out, so data from unrecognized fields
 * survives a decode and re-encode.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.CmnSys.AccessControl{
#region Messages
#region AccessControlUser
/// <summary>
/// Message holding an identifier sub-message, four optional strings, a list of identifiers, an
/// optional flag and an optional byte payload. Each optional field can be tested with HasX and
/// reset with ClearX.
/// </summary>
public sealed class AccessControlUser : pb::IMessage<AccessControlUser>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<AccessControlUser> _parser = new pb::MessageParser<AccessControlUser>(() => new AccessControlUser());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, and it records whether Enabled was set. The other optional fields show
  /// presence through null references instead.
  /// </summary>
  private int _hasBits0;
  public const int IdFieldNumber = 1;
  private global::Pb.CmnSys.AccessControl.AccessControlId id_;
  public const int FirstNameFieldNumber = 2;
  private static readonly string FirstNameDefaultValue = "";
  private string firstName_;
  public const int LastNameFieldNumber = 3;
  private static readonly string LastNameDefaultValue = "";
  private string lastName_;
  public const int GroupIdsFieldNumber = 4;
  /// <summary>
  /// The codec is built with tag 34, which is field number 4 shifted left by 3 with wire type 2
  /// (length-delimited). Each list element is written with its own tag and length prefix.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pb.CmnSys.AccessControl.AccessControlId> _repeated_groupIds_codec
      = pb::FieldCodec.ForMessage(34, global::Pb.CmnSys.AccessControl.AccessControlId.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId> groupIds_ = new pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId>();
  public const int UserNameFieldNumber = 5;
  private static readonly string UserNameDefaultValue = "";
  private string userName_;
  public const int EnabledFieldNumber = 6;
  private static readonly bool EnabledDefaultValue = false;
  private bool enabled_;
  public const int EmailAddressFieldNumber = 7;
  private static readonly string EmailAddressDefaultValue = "";
  private string emailAddress_;
  public const int PhotoFieldNumber = 8;
  private static readonly pb::ByteString PhotoDefaultValue = pb::ByteString.Empty;
  private pb::ByteString photo_;

  public static pb::MessageParser<AccessControlUser> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 6 into the reflection descriptor's message list. It must match this type's position
    // there, or reflection and JSON formatting will see the wrong schema.
    get { return global::Pb.CmnSys.AccessControl.CmnSysAccessControlReflection.Descriptor.MessageTypes[6]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  
  public AccessControlUser() {
  }
  

  
  /// <summary>
  /// Id and the list are deep-cloned, so edits to the copy never reach the source. Strings and
  /// ByteString are immutable, so sharing them is enough. Copying _hasBits0 carries the presence of
  /// Enabled across.
  /// </summary>
  public AccessControlUser(AccessControlUser other) : this() {
    _hasBits0 = other._hasBits0;
    id_ = other.id_ != null ? other.id_.Clone() : null;
    firstName_ = other.firstName_;
    lastName_ = other.lastName_;
    groupIds_ = other.groupIds_.Clone();
    userName_ = other.userName_;
    enabled_ = other.enabled_;
    emailAddress_ = other.emailAddress_;
    photo_ = other.photo_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  

  
  public AccessControlUser Clone() {
    return new AccessControlUser(this);
  }

  
  /// <summary>
  /// No null check here, unlike the string setters. Assigning null marks the sub-message as absent,
  /// and it is then skipped on write and in size.
  /// </summary>
  public global::Pb.CmnSys.AccessControl.AccessControlId Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  
  public string FirstName {
    get { return firstName_ ?? FirstNameDefaultValue; }
    set {
      // Null is rejected. To make the field absent again, call ClearFirstName instead.
      firstName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "FirstName" field is set</summary>
  
  public bool HasFirstName {
    // Presence means non-null, not non-empty. FirstName set to "" still counts as present and is
    // encoded as tag 18 followed by a zero length byte.
    get { return firstName_ != null; }
  }
  /// <summary>Clears the value of the "FirstName" field</summary>
  
  public void ClearFirstName() {
    firstName_ = null;
  }

  
  public string LastName {
    get { return lastName_ ?? LastNameDefaultValue; }
    set {
      lastName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "LastName" field is set</summary>
  
  public bool HasLastName {
    get { return lastName_ != null; }
  }
  /// <summary>Clears the value of the "LastName" field</summary>
  
  public void ClearLastName() {
    lastName_ = null;
  }

  
  public pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId> GroupIds {
    get { return groupIds_; }
  }

  
  public string UserName {
    get { return userName_ ?? UserNameDefaultValue; }
    set {
      userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "UserName" field is set</summary>
  
  public bool HasUserName {
    get { return userName_ != null; }
  }
  /// <summary>Clears the value of the "UserName" field</summary>
  
  public void ClearUserName() {
    userName_ = null;
  }

  
  public bool Enabled {
    // With the presence bit unset, the getter returns false even if enabled_ still holds true from
    // before a ClearEnabled.
    get { if ((_hasBits0 & 1) != 0) { return enabled_; } else { return EnabledDefaultValue; } }
    set {
      _hasBits0 |= 1;
      enabled_ = value;
    }
  }
  /// <summary>Gets whether the "Enabled" field is set</summary>
  
  public bool HasEnabled {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "Enabled" field</summary>
  
  public void ClearEnabled() {
    // Only the presence bit is cleared. The stale enabled_ value stays but is hidden by the
    // getter.
    _hasBits0 &= ~1;
  }

  
  public string EmailAddress {
    get { return emailAddress_ ?? EmailAddressDefaultValue; }
    set {
      emailAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "EmailAddress" field is set</summary>
  
  public bool HasEmailAddress {
    get { return emailAddress_ != null; }
  }
  /// <summary>Clears the value of the "EmailAddress" field</summary>
  
  public void ClearEmailAddress() {
    emailAddress_ = null;
  }

  
  /// <summary>
  /// Returns ByteString.Empty when absent, so callers never receive null.
  /// </summary>
  public pb::ByteString Photo {
    get { return photo_ ?? PhotoDefaultValue; }
    set {
      photo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "Photo" field is set</summary>
  
  public bool HasPhoto {
    get { return photo_ != null; }
  }
  /// <summary>Clears the value of the "Photo" field</summary>
  
  public void ClearPhoto() {
    photo_ = null;
  }



  
  public override bool Equals(object other) {
    return Equals(other as AccessControlUser);
  }

  
  /// <summary>
  /// Fields are compared through their getters. An unset FirstName therefore equals one set to "",
  /// and an unset Enabled equals false. ByteString == compares content. The list comparison is
  /// element by element and order-sensitive.
  /// </summary>
  public bool Equals(AccessControlUser other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Id, other.Id)) return false;
    if (FirstName != other.FirstName) return false;
    if (LastName != other.LastName) return false;
    if(!groupIds_.Equals(other.groupIds_)) return false;
    if (UserName != other.UserName) return false;
    if (Enabled != other.Enabled) return false;
    if (EmailAddress != other.EmailAddress) return false;
    if (Photo != other.Photo) return false;
    return object.Equals(_unknownFields, other._unknownFields);
  }

  
  /// <summary>
  /// Only present fields are folded in with XOR. The list hash is always included, even when the
  /// list is empty.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (id_ != null) hash ^= Id.GetHashCode();
    if (HasFirstName) hash ^= FirstName.GetHashCode();
    if (HasLastName) hash ^= LastName.GetHashCode();
    hash ^= groupIds_.GetHashCode();
    if (HasUserName) hash ^= UserName.GetHashCode();
    if (HasEnabled) hash ^= Enabled.GetHashCode();
    if (HasEmailAddress) hash ^= EmailAddress.GetHashCode();
    if (HasPhoto) hash ^= Photo.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  
  /// <summary>
  /// Fields are written in field-number order. Each raw tag is (field number &lt;&lt; 3) | wire
  /// type. For example, 10 is field 1 as length-delimited and 48 is field 6 as varint. Absent
  /// fields produce no bytes at all.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (id_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Id);
    }
    if (HasFirstName) {
      output.WriteRawTag(18);
      output.WriteString(FirstName);
    }
    if (HasLastName) {
      output.WriteRawTag(26);
      output.WriteString(LastName);
    }
    // An empty list writes nothing. Otherwise each element gets tag 34 and a length prefix.
    groupIds_.WriteTo(ref output, _repeated_groupIds_codec);
    if (HasUserName) {
      output.WriteRawTag(42);
      output.WriteString(UserName);
    }
    if (HasEnabled) {
      output.WriteRawTag(48);
      output.WriteBool(Enabled);
    }
    if (HasEmailAddress) {
      output.WriteRawTag(58);
      output.WriteString(EmailAddress);
    }
    if (HasPhoto) {
      output.WriteRawTag(66);
      output.WriteBytes(Photo);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  
  /// <summary>
  /// Every leading 1 is the single tag byte, since all field numbers here are below 16. Any change
  /// to InternalWriteTo needs the same change here, or the length prefixes written for nested
  /// messages will be wrong.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (id_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
    }
    if (HasFirstName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstName);
    }
    if (HasLastName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LastName);
    }
    size += groupIds_.CalculateSize(_repeated_groupIds_codec);
    if (HasUserName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
    }
    if (HasEnabled) {
      // One tag byte plus one varint byte, since a bool always encodes as 0 or 1.
      size += 1 + 1;
    }
    if (HasEmailAddress) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EmailAddress);
    }
    if (HasPhoto) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Photo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  
  /// <summary>
  /// Present scalar and string fields in other overwrite this one's values. Id is merged field by
  /// field instead of being replaced. GroupIds are appended, so merging a message with 2 entries
  /// into one with 3 gives 5, duplicates included.
  /// </summary>
  public void MergeFrom(AccessControlUser other) {
    if (other == null) {
      return;
    }
    if (other.id_ != null) {
      if (id_ == null) {
        Id = new global::Pb.CmnSys.AccessControl.AccessControlId();
      }
      // If this instance held no Id, a fresh one is created first so the merge has a target.
      Id.MergeFrom(other.Id);
    }
    if (other.HasFirstName) {
      FirstName = other.FirstName;
    }
    if (other.HasLastName) {
      LastName = other.LastName;
    }
    groupIds_.Add(other.groupIds_);
    if (other.HasUserName) {
      UserName = other.UserName;
    }
    if (other.HasEnabled) {
      Enabled = other.Enabled;
    }
    if (other.HasEmailAddress) {
      EmailAddress = other.EmailAddress;
    }
    if (other.HasPhoto) {
      Photo = other.Photo;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  
  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the current message or input. A
  /// repeated occurrence of a singular string replaces the earlier value. A repeated occurrence of
  /// field 1 merges into the existing Id.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags with no matching case, including a known field number sent with an unexpected
          // wire type, are stored as unknown fields rather than causing a failure.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (id_ == null) {
            Id = new global::Pb.CmnSys.AccessControl.AccessControlId();
          }
          input.ReadMessage(Id);
          break;
        }
        case 18: {
          FirstName = input.ReadString();
          break;
        }
        case 26: {
          LastName = input.ReadString();
          break;
        }
        case 34: {
          // Appends entries, so decoding into an instance that already holds GroupIds adds to them
          // rather than replacing them.
          groupIds_.AddEntriesFrom(ref input, _repeated_groupIds_codec);
          break;
        }
        case 42: {
          UserName = input.ReadString();
          break;
        }
        case 48: {
          Enabled = input.ReadBool();
          break;
        }
        case 58: {
          EmailAddress = input.ReadString();
          break;
        }
        case 66: {
          Photo = input.ReadBytes();
          break;
        }
      }
    }
  }
}


#endregion

#region LoginInfo
/// <summary>
/// Message holding an optional integer result, a list of identifiers and an optional privileges
/// sub-message. It follows the same presence, encoding and merge rules as the user message above.
/// </summary>
public sealed class LoginInfo : pb::IMessage<LoginInfo>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<LoginInfo> _parser = new pb::MessageParser<LoginInfo>(() => new LoginInfo());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 records whether Result was set. The privileges sub-message uses a null reference for
  /// absence instead.
  /// </summary>
  private int _hasBits0;
  public const int ResultFieldNumber = 1;
  private static readonly int ResultDefaultValue = 0;
  private int result_;
  public const int AccessibleEntitiesFieldNumber = 2;
  private static readonly pb::FieldCodec<global::Pb.CmnSys.AccessControl.AccessControlId> _repeated_accessibleEntities_codec
      = pb::FieldCodec.ForMessage(18, global::Pb.CmnSys.AccessControl.AccessControlId.Parser);
  private readonly pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId> accessibleEntities_ = new pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId>();
  public const int PrivilegesFieldNumber = 3;
  private global::Pb.CmnSys.Users.Privileges privileges_;

  public static pb::MessageParser<LoginInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 7 into the same reflection descriptor's message list.
    get { return global::Pb.CmnSys.AccessControl.CmnSysAccessControlReflection.Descriptor.MessageTypes[7]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  
  public LoginInfo() {
  }
  

  
  /// <summary>
  /// The list and the privileges sub-message are deep-cloned, while the integer and presence bits
  /// are copied by value.
  /// </summary>
  public LoginInfo(LoginInfo other) : this() {
    _hasBits0 = other._hasBits0;
    result_ = other.result_;
    accessibleEntities_ = other.accessibleEntities_.Clone();
    privileges_ = other.privileges_ != null ? other.privileges_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  

  
  public LoginInfo Clone() {
    return new LoginInfo(this);
  }

  
  public int Result {
    // An unset Result reads as 0, the same value as one explicitly set to 0. Only HasResult tells
    // the two apart.
    get { if ((_hasBits0 & 1) != 0) { return result_; } else { return ResultDefaultValue; } }
    set {
      _hasBits0 |= 1;
      result_ = value;
    }
  }
  /// <summary>Gets whether the "Result" field is set</summary>
  
  public bool HasResult {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "Result" field</summary>
  
  public void ClearResult() {
    // The stored result_ value remains, but it is hidden by the getter until Result is set again.
    _hasBits0 &= ~1;
  }

  
  public pbc::RepeatedField<global::Pb.CmnSys.AccessControl.AccessControlId> AccessibleEntities {
    get { return accessibleEntities_; }
  }

  
  public global::Pb.CmnSys.Users.Privileges Privileges {
    get { return privileges_; }
    set {
      privileges_ = value;
    }
  }



  
  public override bool Equals(object other) {
    return Equals(other as LoginInfo);
  }

  
  public bool Equals(LoginInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    // The identifier lists must match in length, order and content.
    if(!accessibleEntities_.Equals(other.accessibleEntities_)) return false;
    if (!object.Equals(Privileges, other.Privileges)) return false;
    return object.Equals(_unknownFields, other._unknownFields);
  }

  
  public override int GetHashCode() {
    int hash = 1;
    if (HasResult) hash ^= Result.GetHashCode();
    hash ^= accessibleEntities_.GetHashCode();
    if (privileges_ != null) hash ^= Privileges.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  
  /// <summary>
  /// Tag 8 is field 1 as varint, and tags 18 and 26 are fields 2 and 3 as length-delimited. Present
  /// fields are emitted in that order.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasResult) {
      // Int32 uses plain varint encoding, so a negative Result is sign-extended and takes 10 bytes
      // on the wire.
      output.WriteRawTag(8);
      output.WriteInt32(Result);
    }
    accessibleEntities_.WriteTo(ref output, _repeated_accessibleEntities_codec);
    if (privileges_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Privileges);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  
  public int CalculateSize() {
    int size = 0;
    if (HasResult) {
      // Example: Result 300 needs a 2-byte varint, so with the tag byte this adds 3. Result -1
      // adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    size += accessibleEntities_.CalculateSize(_repeated_accessibleEntities_codec);
    if (privileges_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Privileges);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  
  /// <summary>
  /// Result is overwritten only when other has it set. Entity ids are appended, and Privileges is
  /// merged recursively, being created first if this instance has none.
  /// </summary>
  public void MergeFrom(LoginInfo other) {
    if (other == null) {
      return;
    }
    if (other.HasResult) {
      Result = other.Result;
    }
    accessibleEntities_.Add(other.accessibleEntities_);
    if (other.privileges_ != null) {
      if (privileges_ == null) {
        Privileges = new global::Pb.CmnSys.Users.Privileges();
      }
      Privileges.MergeFrom(other.Privileges);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  
  /// <summary>
  /// Same loop as the user message: tag 0 ends reading, unhandled tags go to unknown fields, and
  /// each tag 18 appends one entity id.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Result = input.ReadInt32();
          break;
        }
        case 18: {
          accessibleEntities_.AddEntriesFrom(ref input, _repeated_accessibleEntities_codec);
          break;
        }
        // A second Privileges occurrence in the input is merged into the first rather than
        // replacing it.
        case 26: {
          if (privileges_ == null) {
            Privileges = new global::Pb.CmnSys.Users.Privileges();
          }
          input.ReadMessage(Privileges);
          break;
        }
      }
    }
  }
}

#endregion

#endregion Messages
}
#endregion Designer generated code
