/*
 * Defines a protocol buffer message for an access-control door event. It carries one enum, three
 * Gid sub-messages, one int detail and four strings. Presence is tracked in two ways: bits in
 * _hasBits0 for the enum and the int, and null references for the strings and the Gid fields.
 * Scalar and string getters return a default when their field is absent. Sizing and writing emit
 * only present fields, in field-number order, followed by any unknown fields. Parsing goes through
 * the same setters, so presence is recorded as each value arrives.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.CmnSys.Events {

  /// <summary>
  ///*
  ///Message sent when an access control device detected that a door has been forced opening and normalize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class EventAccessControlDoorForcedNormal : pb::IMessage<EventAccessControlDoorForcedNormal>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, which InternalMergeFrom
    /// then fills field by field.
    /// </summary>
    private static readonly pb::MessageParser<EventAccessControlDoorForcedNormal> _parser = new pb::MessageParser<EventAccessControlDoorForcedNormal>(() => new EventAccessControlDoorForcedNormal());
    /// <summary>
    /// Holds tags this type does not recognise so they survive a parse and are written back out
    /// unchanged; it stays null until the first unknown field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags for the two non-string scalars: bit value 1 marks AccessControlType and bit
    /// value 2 marks DoorEventDetail. Strings and sub-messages use null instead of a bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventAccessControlDoorForcedNormal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the message list of the generated reflection
      // class, so the index must match the order of messages in that descriptor.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[226]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventAccessControlDoorForcedNormal() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventAccessControlDoorForcedNormal(EventAccessControlDoorForcedNormal other) : this() {
      // Copying the bit mask carries over presence as well as values, so an unset field in the
      // source stays unset in the copy even if its backing field holds stale data.
      _hasBits0 = other._hasBits0;
      accessControlType_ = other.accessControlType_;
      // Gid sub-messages are cloned, so editing the copy's sub-message does not change the source.
      // Strings are assigned directly, which is harmless because C# strings are immutable.
      accessControlSystemGid_ = other.accessControlSystemGid_ != null ? other.accessControlSystemGid_.Clone() : null;
      externalEventGid_ = other.externalEventGid_ != null ? other.externalEventGid_.Clone() : null;
      cardNumber_ = other.cardNumber_;
      doorEventDetail_ = other.doorEventDetail_;
      userDefinedEventType_ = other.userDefinedEventType_;
      identityFirstName_ = other.identityFirstName_;
      identityLastName_ = other.identityLastName_;
      identityGid_ = other.identityGid_ != null ? other.identityGid_.Clone() : null;
      // Unknown fields are cloned too, so a copy re-serializes the same unrecognised data as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventAccessControlDoorForcedNormal Clone() {
      return new EventAccessControlDoorForcedNormal(this);
    }

    /// <summary>Field number for the "AccessControlType" field.</summary>
    public const int AccessControlTypeFieldNumber = 1;
    /// <summary>
    /// Value the getter reports when bit 1 of _hasBits0 is clear, whatever accessControlType_
    /// happens to hold.
    /// </summary>
    private readonly static global::Pb.CmnSys.AccessControl.AccessControlType AccessControlTypeDefaultValue = global::Pb.CmnSys.AccessControl.AccessControlType.Unknown;

    private global::Pb.CmnSys.AccessControl.AccessControlType accessControlType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.AccessControl.AccessControlType AccessControlType {
      // Presence is decided by the bit, not by the stored value. After ClearAccessControlType the
      // old value is still in accessControlType_, but the getter ignores it and returns Unknown.
      get { if ((_hasBits0 & 1) != 0) { return accessControlType_; } else { return AccessControlTypeDefaultValue; } }
      set {
        // Any assignment marks the field present, including assigning Unknown itself, so an
        // explicitly set default is still written to the wire.
        _hasBits0 |= 1;
        accessControlType_ = value;
      }
    }
    /// <summary>Gets whether the "AccessControlType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAccessControlType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "AccessControlType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAccessControlType() {
      // Only the presence bit is cleared; the backing field keeps its old value, which is harmless
      // because every read goes through the bit check.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "AccessControlSystemGid" field.</summary>
    public const int AccessControlSystemGidFieldNumber = 2;
    /// <summary>
    /// Absence is represented by null. There is no Has or Clear member for this field, so callers
    /// test for null and assign null to clear it.
    /// </summary>
    private global::Pb.CmnSys.Gid accessControlSystemGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid AccessControlSystemGid {
      get { return accessControlSystemGid_; }
      set {
        // Unlike the string setters, this setter accepts null, and storing null drops the field
        // from Equals, hashing, sizing and output.
        accessControlSystemGid_ = value;
      }
    }

    /// <summary>Field number for the "ExternalEventGid" field.</summary>
    public const int ExternalEventGidFieldNumber = 3;
    private global::Pb.CmnSys.Gid externalEventGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ExternalEventGid {
      get { return externalEventGid_; }
      set {
        externalEventGid_ = value;
      }
    }

    /// <summary>Field number for the "CardNumber" field.</summary>
    public const int CardNumberFieldNumber = 4;
    /// <summary>
    /// Returned for an absent card number, so readers see an empty string rather than null;
    /// HasCardNumber is what tells absent apart from explicitly empty.
    /// </summary>
    private readonly static string CardNumberDefaultValue = "";

    private string cardNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CardNumber {
      // Null means absent. The null-coalescing fallback keeps the getter from ever returning null.
      get { return cardNumber_ ?? CardNumberDefaultValue; }
      set {
        // CheckNotNull rejects null with an ArgumentNullException, so the only way to make the
        // field absent again is ClearCardNumber.
        cardNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "CardNumber" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCardNumber {
      // Presence test for string fields: an explicitly assigned empty string counts as present and
      // is serialized, while null does not.
      get { return cardNumber_ != null; }
    }
    /// <summary>Clears the value of the "CardNumber" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCardNumber() {
      cardNumber_ = null;
    }

    /// <summary>Field number for the "DoorEventDetail" field.</summary>
    public const int DoorEventDetailFieldNumber = 5;
    /// <summary>
    /// Returned while bit 2 is clear, so an unset detail reads as 0, the same value as one
    /// explicitly set to 0; HasDoorEventDetail distinguishes the two cases.
    /// </summary>
    private readonly static int DoorEventDetailDefaultValue = 0;

    private int doorEventDetail_;
    /// <summary>
    /// the detail of the door event
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DoorEventDetail {
      // Uses bit value 2 of the shared mask; this must not overlap with bit value 1, which belongs
      // to AccessControlType.
      get { if ((_hasBits0 & 2) != 0) { return doorEventDetail_; } else { return DoorEventDetailDefaultValue; } }
      set {
        _hasBits0 |= 2;
        doorEventDetail_ = value;
      }
    }
    /// <summary>Gets whether the "DoorEventDetail" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDoorEventDetail {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "DoorEventDetail" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDoorEventDetail() {
      // Clears only bit 2, leaving AccessControlType's presence untouched.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "UserDefinedEventType" field.</summary>
    public const int UserDefinedEventTypeFieldNumber = 6;
    private readonly static string UserDefinedEventTypeDefaultValue = "";

    private string userDefinedEventType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserDefinedEventType {
      get { return userDefinedEventType_ ?? UserDefinedEventTypeDefaultValue; }
      set {
        // Same null rule as CardNumber: null is rejected, and ClearUserDefinedEventType is the
        // only path back to absent.
        userDefinedEventType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "UserDefinedEventType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserDefinedEventType {
      get { return userDefinedEventType_ != null; }
    }
    /// <summary>Clears the value of the "UserDefinedEventType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserDefinedEventType() {
      userDefinedEventType_ = null;
    }

    /// <summary>Field number for the "IdentityFirstName" field.</summary>
    public const int IdentityFirstNameFieldNumber = 7;
    private readonly static string IdentityFirstNameDefaultValue = "";

    private string identityFirstName_;
    /// <summary>
    ///* The identity the event is related to
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string IdentityFirstName {
      get { return identityFirstName_ ?? IdentityFirstNameDefaultValue; }
      set {
        // Null is rejected here too; the same pattern applies to IdentityLastName below.
        identityFirstName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "IdentityFirstName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIdentityFirstName {
      get { return identityFirstName_ != null; }
    }
    /// <summary>Clears the value of the "IdentityFirstName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIdentityFirstName() {
      identityFirstName_ = null;
    }

    /// <summary>Field number for the "IdentityLastName" field.</summary>
    public const int IdentityLastNameFieldNumber = 8;
    private readonly static string IdentityLastNameDefaultValue = "";

    private string identityLastName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string IdentityLastName {
      get { return identityLastName_ ?? IdentityLastNameDefaultValue; }
      set {
        identityLastName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "IdentityLastName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIdentityLastName {
      get { return identityLastName_ != null; }
    }
    /// <summary>Clears the value of the "IdentityLastName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIdentityLastName() {
      identityLastName_ = null;
    }

    /// <summary>Field number for the "IdentityGid" field.</summary>
    public const int IdentityGidFieldNumber = 9;
    /// <summary>
    /// Third Gid sub-message. Like the other two, its presence is simply whether the reference is
    /// non-null.
    /// </summary>
    private global::Pb.CmnSys.Gid identityGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid IdentityGid {
      get { return identityGid_; }
      set {
        identityGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A failed cast yields null, which the typed overload turns into false, so objects of any
      // other type never compare equal.
      return Equals(other as EventAccessControlDoorForcedNormal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventAccessControlDoorForcedNormal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparisons go through the getters, so they compare effective values with defaults applied
      // rather than raw backing fields.
      if (AccessControlType != other.AccessControlType) return false;
      // object.Equals handles null on either side: two absent sub-messages are equal, while one
      // absent and one present are not.
      if (!object.Equals(AccessControlSystemGid, other.AccessControlSystemGid)) return false;
      if (!object.Equals(ExternalEventGid, other.ExternalEventGid)) return false;
      if (CardNumber != other.CardNumber) return false;
      if (DoorEventDetail != other.DoorEventDetail) return false;
      if (UserDefinedEventType != other.UserDefinedEventType) return false;
      if (IdentityFirstName != other.IdentityFirstName) return false;
      if (IdentityLastName != other.IdentityLastName) return false;
      if (!object.Equals(IdentityGid, other.IdentityGid)) return false;
      // Unknown fields take part in equality, so two messages whose known fields match but which
      // carry different unrecognised data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field. For a message with no fields set
      // and no unknown fields, the result is 1.
      int hash = 1;
      if (HasAccessControlType) hash ^= AccessControlType.GetHashCode();
      if (accessControlSystemGid_ != null) hash ^= AccessControlSystemGid.GetHashCode();
      if (externalEventGid_ != null) hash ^= ExternalEventGid.GetHashCode();
      if (HasCardNumber) hash ^= CardNumber.GetHashCode();
      if (HasDoorEventDetail) hash ^= DoorEventDetail.GetHashCode();
      if (HasUserDefinedEventType) hash ^= UserDefinedEventType.GetHashCode();
      if (HasIdentityFirstName) hash ^= IdentityFirstName.GetHashCode();
      if (HasIdentityLastName) hash ^= IdentityLastName.GetHashCode();
      if (identityGid_ != null) hash ^= IdentityGid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON rendering meant for diagnostics and logging, not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library's buffer-based writer, which in turn calls InternalWriteTo
      // below for the actual field output.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each field is written only when present, and in ascending field-number order, matching the
      // order used by CalculateSize.
      if (HasAccessControlType) {
        // Each tag is the field number shifted left three bits, ORed with the wire type. Field 1
        // as a varint gives (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) AccessControlType);
      }
      if (accessControlSystemGid_ != null) {
        // Field 2 uses the length-delimited wire type 2: (2 << 3) | 2 = 18. WriteMessage emits the
        // sub-message's length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(AccessControlSystemGid);
      }
      if (externalEventGid_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ExternalEventGid);
      }
      // A present empty string is still written, as tag 34 followed by a zero length byte.
      if (HasCardNumber) {
        output.WriteRawTag(34);
        output.WriteString(CardNumber);
      }
      if (HasDoorEventDetail) {
        output.WriteRawTag(40);
        // Negative values are written as ten-byte varints, since int32 is sign-extended on the
        // wire.
        output.WriteInt32(DoorEventDetail);
      }
      if (HasUserDefinedEventType) {
        output.WriteRawTag(50);
        output.WriteString(UserDefinedEventType);
      }
      if (HasIdentityFirstName) {
        output.WriteRawTag(58);
        output.WriteString(IdentityFirstName);
      }
      if (HasIdentityLastName) {
        output.WriteRawTag(66);
        output.WriteString(IdentityLastName);
      }
      if (identityGid_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(IdentityGid);
      }
      // Unknown fields are appended after all known ones, so the output is not in strict
      // field-number order when unrecognised fields exist.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must account for exactly the fields that InternalWriteTo emits, because length prefixes
      // for enclosing messages are taken from this value.
      int size = 0;
      if (HasAccessControlType) {
        // The leading 1 is the tag byte: every field number here is below 16, so each tag fits in
        // a single varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AccessControlType);
      }
      if (accessControlSystemGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccessControlSystemGid);
      }
      if (externalEventGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExternalEventGid);
      }
      if (HasCardNumber) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, a card
        // number "1234" adds 1 + (1 + 4) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CardNumber);
      }
      if (HasDoorEventDetail) {
        // Includes the sign-extended varint length for negative values, matching what WriteInt32
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DoorEventDetail);
      }
      if (HasUserDefinedEventType) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserDefinedEventType);
      }
      if (HasIdentityFirstName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IdentityFirstName);
      }
      if (HasIdentityLastName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IdentityLastName);
      }
      if (identityGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IdentityGid);
      }
      if (_unknownFields != null) {
        // Adds the stored encoded size of any unrecognised fields, which InternalWriteTo appends
        // at the end.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventAccessControlDoorForcedNormal other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in the source overwrite this message. Absent ones leave the current
      // values alone, so merging an empty message changes nothing.
      if (other.HasAccessControlType) {
        AccessControlType = other.AccessControlType;
      }
      if (other.accessControlSystemGid_ != null) {
        // An absent sub-message is first created empty, then merged, so the result combines the
        // fields of both sides instead of sharing the source's instance.
        if (accessControlSystemGid_ == null) {
          AccessControlSystemGid = new global::Pb.CmnSys.Gid();
        }
        // Merges field by field into the existing Gid rather than replacing it, so fields already
        // set on this side survive unless the source also sets them.
        AccessControlSystemGid.MergeFrom(other.AccessControlSystemGid);
      }
      if (other.externalEventGid_ != null) {
        if (externalEventGid_ == null) {
          ExternalEventGid = new global::Pb.CmnSys.Gid();
        }
        ExternalEventGid.MergeFrom(other.ExternalEventGid);
      }
      if (other.HasCardNumber) {
        CardNumber = other.CardNumber;
      }
      if (other.HasDoorEventDetail) {
        DoorEventDetail = other.DoorEventDetail;
      }
      if (other.HasUserDefinedEventType) {
        UserDefinedEventType = other.UserDefinedEventType;
      }
      if (other.HasIdentityFirstName) {
        IdentityFirstName = other.IdentityFirstName;
      }
      if (other.HasIdentityLastName) {
        IdentityLastName = other.IdentityLastName;
      }
      if (other.identityGid_ != null) {
        if (identityGid_ == null) {
          IdentityGid = new global::Pb.CmnSys.Gid();
        }
        IdentityGid.MergeFrom(other.IdentityGid);
      }
      // Combines both unknown-field sets, and the result stays null only when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the library's buffer-based reader, which drives InternalMergeFrom below.
      // Fields already set on this instance are overwritten or merged, not reset first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each tag names one field
      // occurrence.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is kept, with its payload, in _unknownFields. This
            // includes a known field number arriving with an unexpected wire type, since the whole
            // tag value is what gets compared.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The C# cast accepts any integer, so a number with no matching enum member is stored
            // as-is rather than rejected. Setting through the property also raises bit 1.
            AccessControlType = (global::Pb.CmnSys.AccessControl.AccessControlType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 is read into the existing Gid, so successive
            // occurrences merge rather than replace.
            if (accessControlSystemGid_ == null) {
              AccessControlSystemGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(AccessControlSystemGid);
            break;
          }
          case 26: {
            if (externalEventGid_ == null) {
              ExternalEventGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ExternalEventGid);
            break;
          }
          case 34: {
            // For scalar and string fields a later occurrence simply overwrites an earlier one, so
            // the last value in the input wins.
            CardNumber = input.ReadString();
            break;
          }
          case 40: {
            // Going through the property sets bit 2, so a value of 0 read from the wire still
            // counts as present.
            DoorEventDetail = input.ReadInt32();
            break;
          }
          case 50: {
            UserDefinedEventType = input.ReadString();
            break;
          }
          case 58: {
            IdentityFirstName = input.ReadString();
            break;
          }
          case 66: {
            IdentityLastName = input.ReadString();
            break;
          }
          case 74: {
            // Same create-then-merge pattern as fields 2 and 3: the sub-message is created only on
            // its first occurrence in the input.
            if (identityGid_ == null) {
              IdentityGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(IdentityGid);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
