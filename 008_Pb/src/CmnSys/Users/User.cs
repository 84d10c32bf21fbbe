/*
 * Holds one user record as a protocol buffers message and converts it between objects and the
 * binary wire format. Each field has a private backing member that decides whether it counts as
 * set: string fields are set when their member is non-null, the three ulong fields when their bit
 * in _hasBits0 is on, and message fields when their reference is non-null. InternalWriteTo and
 * CalculateSize both walk only the set fields in field-number order, so the two must stay in step.
 * Reading enters through Parser or MergeFrom(CodedInputStream) and reaches InternalMergeFrom,
 * which dispatches on each tag through the same property setters callers use. Tags with no case
 * are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Users {

  #region Messages

  /// <summary>
  /// Representation of a user
  /// </summary>
  public sealed partial class User : pb::IMessage<User>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Stays null until a tag with no matching case is read, or until a copy or merge brings
    /// unknown data in. Every method here that calls a member on it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the three ulong fields: 1 for InactivityTimeoutSec, 2 for
    /// PasswordTimeoutSec and 4 for TimeOfLastPasswordChangeSec. Another presence-tracked scalar
    /// would need the next free power of two. The copy constructor copies the whole word, so all
    /// three flags travel together.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Shared parser whose factory builds a fresh, empty User for each parse. Because the field is
    /// static, Parser hands back this same instance on every call.
    /// </summary>
    private static readonly pb::MessageParser<User> _parser = new pb::MessageParser<User>(() => new User());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<User> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the shared file descriptor's MessageTypes list. The
      // index must agree with where this message sits in that list.
      get { return global::Pb.CmnSys.Users.CmnSysUsersReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static Descriptor, so both routes yield the
      // same object.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field unset: string and message members are null and _hasBits0 is zero. Each
    /// getter therefore returns its default, and serializing a fresh User writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User(User other) : this() {
      // Copying the whole presence word first keeps the set or unset state of the three ulong
      // fields identical to the source, including fields explicitly set to 0.
      _hasBits0 = other._hasBits0;
      // Message fields go through their own Clone, so the copy holds the results of those calls
      // rather than the source's references. Strings are immutable and are shared as they are.
      userGid_ = other.userGid_ != null ? other.userGid_.Clone() : null;
      username_ = other.username_;
      domain_ = other.domain_;
      sid_ = other.sid_;
      firstName_ = other.firstName_;
      lastName_ = other.lastName_;
      emailAddress_ = other.emailAddress_;
      inactivityTimeoutSec_ = other.inactivityTimeoutSec_;
      passwordTimeoutSec_ = other.passwordTimeoutSec_;
      timeOfLastPasswordChangeSec_ = other.timeOfLastPasswordChangeSec_;
      passwordLegacySha1_ = other.passwordLegacySha1_ != null ? other.passwordLegacySha1_.Clone() : null;
      passwordSalted_ = other.passwordSalted_ != null ? other.passwordSalted_.Clone() : null;
      attributes_ = other.attributes_ != null ? other.attributes_.Clone() : null;
      srpParams_ = other.srpParams_ != null ? other.srpParams_.Clone() : null;
      userExternalGid_ = other.userExternalGid_ != null ? other.userExternalGid_.Clone() : null;
      thirdPartyId_ = other.thirdPartyId_ != null ? other.thirdPartyId_.Clone() : null;
      cloudUsername_ = other.cloudUsername_;
      cloudUserid_ = other.cloudUserid_;
      ldapBaseDn_ = other.ldapBaseDn_;
      acmUserInfo_ = other.acmUserInfo_ != null ? other.acmUserInfo_.Clone() : null;
      // Unknown fields are copied too, so re-serializing the copy still emits data this type has
      // no case for.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public User Clone() {
      // Delegates to the copy constructor, so every rule about what gets cloned or shared lives in
      // one place.
      return new User(this);
    }

    /// <summary>Field number for the "userGid" field.</summary>
    public const int UserGidFieldNumber = 1;
    /// <summary>
    /// Here null means absent. Message fields have no Has or Clear members, so assigning null is
    /// the way to unset one.
    /// </summary>
    private global::Pb.CmnSys.Gid userGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Gid UserGid {
      get { return userGid_; }
      set {
        userGid_ = value;
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 2;
    /// <summary>
    /// Value the Username getter reports while username_ is null.
    /// </summary>
    private readonly static string UsernameDefaultValue = "";

    private string username_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Username {
      // The getter hides absence: an unset username and one set to an empty string both read as an
      // empty string. HasUsername is the only way to tell them apart.
      get { return username_ ?? UsernameDefaultValue; }
      set {
        // Null is rejected here because CheckNotNull throws. ClearUsername is the way back to the
        // unset state.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the username field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUsername {
      // Presence means the member is non-null, not non-empty. A username explicitly set to an
      // empty string still counts as set and is written to the wire.
      get { return username_ != null; }
    }
    /// <summary>Clears the value of the username field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUsername() {
      username_ = null;
    }

    /// <summary>Field number for the "domain" field.</summary>
    public const int DomainFieldNumber = 3;
    private readonly static string DomainDefaultValue = "";

    private string domain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Domain {
      // Same scheme as Username: a null member means unset, the getter substitutes the default,
      // and the setter refuses null.
      get { return domain_ ?? DomainDefaultValue; }
      set {
        domain_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the domain field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDomain {
      get { return domain_ != null; }
    }
    /// <summary>Clears the value of the domain field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDomain() {
      domain_ = null;
    }

    /// <summary>Field number for the "sid" field.</summary>
    public const int SidFieldNumber = 4;
    private readonly static string SidDefaultValue = "";

    private string sid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sid {
      // Same null-means-unset scheme; Sid shows up in equality, hashing and serialization only
      // through HasSid and the getter.
      get { return sid_ ?? SidDefaultValue; }
      set {
        sid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the sid field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSid {
      get { return sid_ != null; }
    }
    /// <summary>Clears the value of the sid field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSid() {
      sid_ = null;
    }

    /// <summary>Field number for the "firstName" field.</summary>
    public const int FirstNameFieldNumber = 5;
    private readonly static string FirstNameDefaultValue = "";

    private string firstName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FirstName {
      // FirstName follows the same null-means-unset scheme as the other string fields.
      get { return firstName_ ?? FirstNameDefaultValue; }
      set {
        firstName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the firstName field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFirstName {
      get { return firstName_ != null; }
    }
    /// <summary>Clears the value of the firstName field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFirstName() {
      firstName_ = null;
    }

    /// <summary>Field number for the "lastName" field.</summary>
    public const int LastNameFieldNumber = 6;
    private readonly static string LastNameDefaultValue = "";

    private string lastName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastName {
      get { return lastName_ ?? LastNameDefaultValue; }
      set {
        lastName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the lastName field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasLastName {
      get { return lastName_ != null; }
    }
    /// <summary>Clears the value of the lastName field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLastName() {
      lastName_ = null;
    }

    /// <summary>Field number for the "emailAddress" field.</summary>
    public const int EmailAddressFieldNumber = 7;
    private readonly static string EmailAddressDefaultValue = "";

    private string emailAddress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EmailAddress {
      // EmailAddress follows the same scheme; a null assignment throws rather than clearing the
      // field.
      get { return emailAddress_ ?? EmailAddressDefaultValue; }
      set {
        emailAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the emailAddress field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEmailAddress {
      get { return emailAddress_ != null; }
    }
    /// <summary>Clears the value of the emailAddress field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEmailAddress() {
      emailAddress_ = null;
    }

    /// <summary>Field number for the "inactivityTimeoutSec" field.</summary>
    public const int InactivityTimeoutSecFieldNumber = 9;
    /// <summary>
    /// Value InactivityTimeoutSec reports while bit 1 of _hasBits0 is off.
    /// </summary>
    private readonly static ulong InactivityTimeoutSecDefaultValue = 0UL;

    private ulong inactivityTimeoutSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong InactivityTimeoutSec {
      // The stored value is returned only while bit 1 is on. Otherwise the getter returns 0, even
      // if inactivityTimeoutSec_ still holds an older number.
      get { if ((_hasBits0 & 1) != 0) { return inactivityTimeoutSec_; } else { return InactivityTimeoutSecDefaultValue; } }
      set {
        // Any assignment turns the bit on, including 0. An explicit 0 therefore counts as set and
        // is serialized as tag 72 followed by a one-byte varint 0.
        _hasBits0 |= 1;
        inactivityTimeoutSec_ = value;
      }
    }
    /// <summary>Gets whether the "inactivityTimeoutSec" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasInactivityTimeoutSec {
      // Reports the presence bit, not whether the value is non-zero.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "inactivityTimeoutSec" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearInactivityTimeoutSec() {
      // Only the bit is cleared. The backing member keeps its old value, which the getter ignores
      // until a setter writes a new one.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "passwordTimeoutSec" field.</summary>
    public const int PasswordTimeoutSecFieldNumber = 10;
    private readonly static ulong PasswordTimeoutSecDefaultValue = 0UL;

    private ulong passwordTimeoutSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PasswordTimeoutSec {
      // Same pattern as InactivityTimeoutSec, using bit 2 of _hasBits0.
      get { if ((_hasBits0 & 2) != 0) { return passwordTimeoutSec_; } else { return PasswordTimeoutSecDefaultValue; } }
      set {
        // Setting bit 2 here is what makes HasPasswordTimeoutSec true and causes the field to be
        // written with tag 80.
        _hasBits0 |= 2;
        passwordTimeoutSec_ = value;
      }
    }
    /// <summary>Gets whether the "passwordTimeoutSec" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPasswordTimeoutSec {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "passwordTimeoutSec" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPasswordTimeoutSec() {
      // Clears only bit 2 and leaves passwordTimeoutSec_ holding its last value.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "timeOfLastPasswordChangeSec" field.</summary>
    public const int TimeOfLastPasswordChangeSecFieldNumber = 11;
    private readonly static ulong TimeOfLastPasswordChangeSecDefaultValue = 0UL;

    private ulong timeOfLastPasswordChangeSec_;
    /// <summary>
    /// Last time the password was changed/set
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TimeOfLastPasswordChangeSec {
      // Same pattern, using bit 4 of _hasBits0; while that bit is off the getter returns 0.
      get { if ((_hasBits0 & 4) != 0) { return timeOfLastPasswordChangeSec_; } else { return TimeOfLastPasswordChangeSecDefaultValue; } }
      set {
        _hasBits0 |= 4;
        timeOfLastPasswordChangeSec_ = value;
      }
    }
    /// <summary>Gets whether the "timeOfLastPasswordChangeSec" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTimeOfLastPasswordChangeSec {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "timeOfLastPasswordChangeSec" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTimeOfLastPasswordChangeSec() {
      // Clears only bit 4; timeOfLastPasswordChangeSec_ keeps its stale value, which is hidden by
      // the getter.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "passwordLegacySha1" field.</summary>
    public const int PasswordLegacySha1FieldNumber = 12;
    private global::Pb.CmnSys.Users.PasswordLegacySha1 passwordLegacySha1_;
    /// <summary>
    /// Validation mechanism for old embedded devices, headless nodes, etc
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Users.PasswordLegacySha1 PasswordLegacySha1 {
      // Returns the stored reference itself, possibly null. Changes made through the returned
      // object change this User, and readers must check for null.
      get { return passwordLegacySha1_; }
      set {
        passwordLegacySha1_ = value;
      }
    }

    /// <summary>Field number for the "passwordSalted" field.</summary>
    public const int PasswordSaltedFieldNumber = 13;
    /// <summary>
    /// Like the other message fields, null means absent; there is no Has member for it.
    /// </summary>
    private global::Pb.CmnSys.Users.PasswordSalted passwordSalted_;
    /// <summary>
    ///  New salted password validator to make dictionary attacks more harder on the server than the legacy password hash
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Users.PasswordSalted PasswordSalted {
      get { return passwordSalted_; }
      set {
        passwordSalted_ = value;
      }
    }

    /// <summary>Field number for the "attributes" field.</summary>
    public const int AttributesFieldNumber = 14;
    /// <summary>
    /// Null means absent. A non-null instance is written even when all of its own fields are unset.
    /// </summary>
    private global::Pb.CmnSys.Users.UserAttributes attributes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Users.UserAttributes Attributes {
      get { return attributes_; }
      set {
        attributes_ = value;
      }
    }

    /// <summary>Field number for the "srpParams" field.</summary>
    public const int SrpParamsFieldNumber = 15;
    /// <summary>
    /// This member's type comes from a different namespace than the other submessages, but presence
    /// and merging work the same way.
    /// </summary>
    private global::Pb.Net.SrpParams srpParams_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.Net.SrpParams SrpParams {
      get { return srpParams_; }
      set {
        srpParams_ = value;
      }
    }

    /// <summary>Field number for the "userExternalGid" field.</summary>
    public const int UserExternalGidFieldNumber = 16;
    /// <summary>
    /// Same type as UserGid but a separate field with its own tag. Assigning one never affects the
    /// other.
    /// </summary>
    private global::Pb.CmnSys.Gid userExternalGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Gid UserExternalGid {
      get { return userExternalGid_; }
      set {
        userExternalGid_ = value;
      }
    }

    /// <summary>Field number for the "thirdPartyId" field.</summary>
    public const int ThirdPartyIdFieldNumber = 17;
    /// <summary>
    /// Also of the Gid type. Its field number is 17, so its tag takes two bytes on the wire.
    /// </summary>
    private global::Pb.CmnSys.Gid thirdPartyId_;
    /// <summary>
    /// this is a semi-unique id provided by "Google" type of login services
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Gid ThirdPartyId {
      get { return thirdPartyId_; }
      set {
        thirdPartyId_ = value;
      }
    }

    /// <summary>Field number for the "cloudUsername" field.</summary>
    public const int CloudUsernameFieldNumber = 18;
    private readonly static string CloudUsernameDefaultValue = "";

    private string cloudUsername_;
    /// <summary>
    /// External username from a 3rd party login service
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CloudUsername {
      // Same null-means-unset string scheme as Username, but with a two-byte tag because the field
      // number is above 15.
      get { return cloudUsername_ ?? CloudUsernameDefaultValue; }
      set {
        cloudUsername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the cloudUsername field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCloudUsername {
      get { return cloudUsername_ != null; }
    }
    /// <summary>Clears the value of the cloudUsername field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCloudUsername() {
      cloudUsername_ = null;
    }

    /// <summary>Field number for the "cloudUserid" field.</summary>
    public const int CloudUseridFieldNumber = 19;
    private readonly static string CloudUseridDefaultValue = "";

    private string cloudUserid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CloudUserid {
      // Same string scheme; an unset value reads as an empty string.
      get { return cloudUserid_ ?? CloudUseridDefaultValue; }
      set {
        cloudUserid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the cloudUserid field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCloudUserid {
      get { return cloudUserid_ != null; }
    }
    /// <summary>Clears the value of the cloudUserid field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCloudUserid() {
      cloudUserid_ = null;
    }

    /// <summary>Field number for the "ldapBaseDn" field.</summary>
    public const int LdapBaseDnFieldNumber = 20;
    private readonly static string LdapBaseDnDefaultValue = "";

    private string ldapBaseDn_;
    /// <summary>
    /// Contains an LDAP base Dn for this user configured in ACM
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LdapBaseDn {
      // Same string scheme as the other string fields.
      get { return ldapBaseDn_ ?? LdapBaseDnDefaultValue; }
      set {
        ldapBaseDn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the ldapBaseDn field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasLdapBaseDn {
      get { return ldapBaseDn_ != null; }
    }
    /// <summary>Clears the value of the ldapBaseDn field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLdapBaseDn() {
      ldapBaseDn_ = null;
    }

    /// <summary>Field number for the "acmUserInfo" field.</summary>
    public const int AcmUserInfoFieldNumber = 21;
    private global::Pb.CmnSys.Users.AcmUserInfo acmUserInfo_;
    /// <summary>
    /// Contains additional info maintained by ACM
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pb.CmnSys.Users.AcmUserInfo AcmUserInfo {
      // Returns the stored reference, possibly null. The field carries a two-byte tag because its
      // number is 21.
      get { return acmUserInfo_; }
      set {
        acmUserInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a User, and the typed overload answers
      // false for null.
      return Equals(other as User);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(User other) {
      // Comparing with null is always false, so a.Equals(null) never throws.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Message fields compare with static object.Equals, which treats two nulls as equal and
      // otherwise defers to the submessage's own Equals.
      if (!object.Equals(UserGid, other.UserGid)) return false;
      // String and ulong fields compare through their getters, so the comparison uses the values
      // callers see, with unset fields reading as their defaults.
      if (Username != other.Username) return false;
      if (Domain != other.Domain) return false;
      if (Sid != other.Sid) return false;
      if (FirstName != other.FirstName) return false;
      if (LastName != other.LastName) return false;
      if (EmailAddress != other.EmailAddress) return false;
      if (InactivityTimeoutSec != other.InactivityTimeoutSec) return false;
      if (PasswordTimeoutSec != other.PasswordTimeoutSec) return false;
      if (TimeOfLastPasswordChangeSec != other.TimeOfLastPasswordChangeSec) return false;
      if (!object.Equals(PasswordLegacySha1, other.PasswordLegacySha1)) return false;
      if (!object.Equals(PasswordSalted, other.PasswordSalted)) return false;
      if (!object.Equals(Attributes, other.Attributes)) return false;
      if (!object.Equals(SrpParams, other.SrpParams)) return false;
      if (!object.Equals(UserExternalGid, other.UserExternalGid)) return false;
      if (!object.Equals(ThirdPartyId, other.ThirdPartyId)) return false;
      if (CloudUsername != other.CloudUsername) return false;
      if (CloudUserid != other.CloudUserid) return false;
      if (LdapBaseDn != other.LdapBaseDn) return false;
      if (!object.Equals(AcmUserInfo, other.AcmUserInfo)) return false;
      // Unknown fields take part too, so two users that differ only in unrecognized data are not
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that passes its Has check or non-null test.
      // For example, with only Username set to s, the result is 1 ^ s.GetHashCode(). XOR does not
      // depend on the order of the steps.
      int hash = 1;
      if (userGid_ != null) hash ^= UserGid.GetHashCode();
      if (HasUsername) hash ^= Username.GetHashCode();
      if (HasDomain) hash ^= Domain.GetHashCode();
      if (HasSid) hash ^= Sid.GetHashCode();
      if (HasFirstName) hash ^= FirstName.GetHashCode();
      if (HasLastName) hash ^= LastName.GetHashCode();
      if (HasEmailAddress) hash ^= EmailAddress.GetHashCode();
      if (HasInactivityTimeoutSec) hash ^= InactivityTimeoutSec.GetHashCode();
      if (HasPasswordTimeoutSec) hash ^= PasswordTimeoutSec.GetHashCode();
      if (HasTimeOfLastPasswordChangeSec) hash ^= TimeOfLastPasswordChangeSec.GetHashCode();
      if (passwordLegacySha1_ != null) hash ^= PasswordLegacySha1.GetHashCode();
      if (passwordSalted_ != null) hash ^= PasswordSalted.GetHashCode();
      if (attributes_ != null) hash ^= Attributes.GetHashCode();
      if (srpParams_ != null) hash ^= SrpParams.GetHashCode();
      if (userExternalGid_ != null) hash ^= UserExternalGid.GetHashCode();
      if (thirdPartyId_ != null) hash ^= ThirdPartyId.GetHashCode();
      if (HasCloudUsername) hash ^= CloudUsername.GetHashCode();
      if (HasCloudUserid) hash ^= CloudUserid.GetHashCode();
      if (HasLdapBaseDn) hash ^= LdapBaseDn.GetHashCode();
      if (acmUserInfo_ != null) hash ^= AcmUserInfo.GetHashCode();
      // Unknown fields add to the hash only when some were actually read or merged in.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for diagnostics, such as logs and debugger views.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the stream, which reaches InternalWriteTo through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each set field is written as its tag followed by its value. The tag is (field number << 3)
      // | wire type; for field 1 with wire type 2 (length-delimited), 8 | 2 = 10.
      if (userGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(UserGid);
      }
      // Strings are also length-delimited: field 2 gives 16 | 2 = 18, and WriteString adds the
      // length prefix before the UTF-8 bytes.
      if (HasUsername) {
        output.WriteRawTag(18);
        output.WriteString(Username);
      }
      if (HasDomain) {
        output.WriteRawTag(26);
        output.WriteString(Domain);
      }
      if (HasSid) {
        output.WriteRawTag(34);
        output.WriteString(Sid);
      }
      if (HasFirstName) {
        output.WriteRawTag(42);
        output.WriteString(FirstName);
      }
      if (HasLastName) {
        output.WriteRawTag(50);
        output.WriteString(LastName);
      }
      if (HasEmailAddress) {
        output.WriteRawTag(58);
        output.WriteString(EmailAddress);
      }
      // ulong fields use wire type 0 (varint): field 9 gives 9 << 3 = 72, followed by the value as
      // a varint.
      if (HasInactivityTimeoutSec) {
        output.WriteRawTag(72);
        output.WriteUInt64(InactivityTimeoutSec);
      }
      if (HasPasswordTimeoutSec) {
        output.WriteRawTag(80);
        output.WriteUInt64(PasswordTimeoutSec);
      }
      if (HasTimeOfLastPasswordChangeSec) {
        output.WriteRawTag(88);
        output.WriteUInt64(TimeOfLastPasswordChangeSec);
      }
      if (passwordLegacySha1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(PasswordLegacySha1);
      }
      if (passwordSalted_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(PasswordSalted);
      }
      if (attributes_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Attributes);
      }
      if (srpParams_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(SrpParams);
      }
      if (userExternalGid_ != null) {
        // From field 16 upward the tag value reaches 128 or more and needs two varint bytes. Here
        // 16 << 3 | 2 = 130; its low seven bits (2) with the continuation bit set give 130, then
        // 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(UserExternalGid);
      }
      if (thirdPartyId_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(ThirdPartyId);
      }
      if (HasCloudUsername) {
        output.WriteRawTag(146, 1);
        output.WriteString(CloudUsername);
      }
      if (HasCloudUserid) {
        output.WriteRawTag(154, 1);
        output.WriteString(CloudUserid);
      }
      if (HasLdapBaseDn) {
        output.WriteRawTag(162, 1);
        output.WriteString(LdapBaseDn);
      }
      if (acmUserInfo_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(AcmUserInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The sum must equal the byte count InternalWriteTo emits for the same state, because
      // enclosing messages use it as this message's length prefix.
      int size = 0;
      if (userGid_ != null) {
        // The 1 counts the one-byte tag. ComputeMessageSize covers both the length prefix and the
        // nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserGid);
      }
      if (HasUsername) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 byte count, which can
        // exceed the character count for non-ASCII text.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (HasDomain) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Domain);
      }
      if (HasSid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sid);
      }
      if (HasFirstName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstName);
      }
      if (HasLastName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastName);
      }
      if (HasEmailAddress) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EmailAddress);
      }
      if (HasInactivityTimeoutSec) {
        // ComputeUInt64Size gives the varint length, from 1 to 10 bytes. A value of 300 needs 9
        // bits and so 2 bytes, making a set InactivityTimeoutSec of 300 add 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(InactivityTimeoutSec);
      }
      if (HasPasswordTimeoutSec) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PasswordTimeoutSec);
      }
      if (HasTimeOfLastPasswordChangeSec) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TimeOfLastPasswordChangeSec);
      }
      if (passwordLegacySha1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PasswordLegacySha1);
      }
      if (passwordSalted_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PasswordSalted);
      }
      if (attributes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attributes);
      }
      if (srpParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SrpParams);
      }
      if (userExternalGid_ != null) {
        // The tags of fields 16 to 21 take two bytes, matching the two-byte WriteRawTag calls in
        // InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserExternalGid);
      }
      if (thirdPartyId_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ThirdPartyId);
      }
      if (HasCloudUsername) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CloudUsername);
      }
      if (HasCloudUserid) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CloudUserid);
      }
      if (HasLdapBaseDn) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LdapBaseDn);
      }
      if (acmUserInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AcmUserInfo);
      }
      if (_unknownFields != null) {
        // The unknown fields add their own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(User other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Message fields merge recursively. If this side has none, an empty instance is created
      // first, then other's contents are merged into it, so this User gets its own instance rather
      // than other's reference.
      if (other.userGid_ != null) {
        if (userGid_ == null) {
          UserGid = new global::Pb.CmnSys.Gid();
        }
        UserGid.MergeFrom(other.UserGid);
      }
      // String and ulong fields are copied only when set in other. Unset fields in other leave
      // this User untouched, so a merge never clears anything here.
      if (other.HasUsername) {
        Username = other.Username;
      }
      if (other.HasDomain) {
        Domain = other.Domain;
      }
      if (other.HasSid) {
        Sid = other.Sid;
      }
      if (other.HasFirstName) {
        FirstName = other.FirstName;
      }
      if (other.HasLastName) {
        LastName = other.LastName;
      }
      if (other.HasEmailAddress) {
        EmailAddress = other.EmailAddress;
      }
      if (other.HasInactivityTimeoutSec) {
        // Going through the setter turns on bit 1, so the merged value keeps the set state it had
        // in other.
        InactivityTimeoutSec = other.InactivityTimeoutSec;
      }
      if (other.HasPasswordTimeoutSec) {
        PasswordTimeoutSec = other.PasswordTimeoutSec;
      }
      if (other.HasTimeOfLastPasswordChangeSec) {
        TimeOfLastPasswordChangeSec = other.TimeOfLastPasswordChangeSec;
      }
      if (other.passwordLegacySha1_ != null) {
        if (passwordLegacySha1_ == null) {
          PasswordLegacySha1 = new global::Pb.CmnSys.Users.PasswordLegacySha1();
        }
        PasswordLegacySha1.MergeFrom(other.PasswordLegacySha1);
      }
      if (other.passwordSalted_ != null) {
        if (passwordSalted_ == null) {
          PasswordSalted = new global::Pb.CmnSys.Users.PasswordSalted();
        }
        PasswordSalted.MergeFrom(other.PasswordSalted);
      }
      if (other.attributes_ != null) {
        if (attributes_ == null) {
          Attributes = new global::Pb.CmnSys.Users.UserAttributes();
        }
        Attributes.MergeFrom(other.Attributes);
      }
      if (other.srpParams_ != null) {
        if (srpParams_ == null) {
          SrpParams = new global::Pb.Net.SrpParams();
        }
        SrpParams.MergeFrom(other.SrpParams);
      }
      if (other.userExternalGid_ != null) {
        if (userExternalGid_ == null) {
          UserExternalGid = new global::Pb.CmnSys.Gid();
        }
        UserExternalGid.MergeFrom(other.UserExternalGid);
      }
      if (other.thirdPartyId_ != null) {
        if (thirdPartyId_ == null) {
          ThirdPartyId = new global::Pb.CmnSys.Gid();
        }
        ThirdPartyId.MergeFrom(other.ThirdPartyId);
      }
      if (other.HasCloudUsername) {
        CloudUsername = other.CloudUsername;
      }
      if (other.HasCloudUserid) {
        CloudUserid = other.CloudUserid;
      }
      if (other.HasLdapBaseDn) {
        LdapBaseDn = other.LdapBaseDn;
      }
      if (other.acmUserInfo_ != null) {
        if (acmUserInfo_ == null) {
          AcmUserInfo = new global::Pb.CmnSys.Users.AcmUserInfo();
        }
        AcmUserInfo.MergeFrom(other.AcmUserInfo);
      }
      // Unknown fields from both sides are combined instead of one replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom. Existing state is not reset first, so parsing
      // into a populated User merges rather than replaces.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case is kept in _unknownFields so InternalWriteTo can write it
            // back out. This includes a known field number arriving with a different wire type,
            // since that changes the tag value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated occurrence of a message field merges into the instance already present
          // instead of replacing it.
          case 10: {
            if (userGid_ == null) {
              UserGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(UserGid);
            break;
          }
          case 18: {
            // For string and ulong fields, a later occurrence overwrites an earlier one, so the
            // last value in the input wins.
            Username = input.ReadString();
            break;
          }
          case 26: {
            Domain = input.ReadString();
            break;
          }
          case 34: {
            Sid = input.ReadString();
            break;
          }
          case 42: {
            FirstName = input.ReadString();
            break;
          }
          case 50: {
            LastName = input.ReadString();
            break;
          }
          case 58: {
            EmailAddress = input.ReadString();
            break;
          }
          case 72: {
            // The setter turns on bit 1 of _hasBits0 even when the value read is 0, so the field
            // re-serializes just as it was read.
            InactivityTimeoutSec = input.ReadUInt64();
            break;
          }
          case 80: {
            PasswordTimeoutSec = input.ReadUInt64();
            break;
          }
          case 88: {
            TimeOfLastPasswordChangeSec = input.ReadUInt64();
            break;
          }
          // Tag 98 is field 12 with wire type 2 (12 << 3 | 2). Like the other message cases, it
          // creates an instance only when none exists yet.
          case 98: {
            if (passwordLegacySha1_ == null) {
              PasswordLegacySha1 = new global::Pb.CmnSys.Users.PasswordLegacySha1();
            }
            input.ReadMessage(PasswordLegacySha1);
            break;
          }
          case 106: {
            if (passwordSalted_ == null) {
              PasswordSalted = new global::Pb.CmnSys.Users.PasswordSalted();
            }
            input.ReadMessage(PasswordSalted);
            break;
          }
          case 114: {
            if (attributes_ == null) {
              Attributes = new global::Pb.CmnSys.Users.UserAttributes();
            }
            input.ReadMessage(Attributes);
            break;
          }
          case 122: {
            if (srpParams_ == null) {
              SrpParams = new global::Pb.Net.SrpParams();
            }
            input.ReadMessage(SrpParams);
            break;
          }
          // ReadTag yields the whole decoded tag, so the two-byte tags of fields 16 and above
          // appear here as single values such as 130.
          case 130: {
            if (userExternalGid_ == null) {
              UserExternalGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(UserExternalGid);
            break;
          }
          case 138: {
            if (thirdPartyId_ == null) {
              ThirdPartyId = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ThirdPartyId);
            break;
          }
          // Tag 146 is field 18 with wire type 2 (18 << 3 | 2); the setter marks the field set by
          // making the member non-null.
          case 146: {
            CloudUsername = input.ReadString();
            break;
          }
          case 154: {
            CloudUserid = input.ReadString();
            break;
          }
          case 162: {
            LdapBaseDn = input.ReadString();
            break;
          }
          // Tag 170 is field 21 with wire type 2 (21 << 3 | 2), the highest tag handled. Anything
          // beyond falls through to the default case.
          case 170: {
            if (acmUserInfo_ == null) {
              AcmUserInfo = new global::Pb.CmnSys.Users.AcmUserInfo();
            }
            input.ReadMessage(AcmUserInfo);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
