/*
 * Defines two event messages. Each holds optional fields with explicit presence, encodes them in
 * the protobuf binary format, parses them back, and supports merge, clone and compare. Presence is
 * tracked two ways: scalar numbers keep a bit in _hasBits0, while strings, byte strings and the
 * nested AddrIp count as set whenever their backing field is non-null. Writing runs from WriteTo
 * into InternalWriteTo, and reading runs from MergeFrom(CodedInputStream) into InternalMergeFrom.
 * Both walk the fields in ascending field-number order with matching tags, and CalculateSize must
 * agree byte for byte with InternalWriteTo. So a change to any field's wire type has to touch the
 * write, size and parse paths together, while fields the parser does not recognise are kept in
 * _unknownFields and written back out.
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
  /// Event with seven optional fields: UserId is a fixed-width 32-bit number, ClientId and UserUuid
  /// are raw bytes, ClientIp is a nested address message, and the rest are strings.
  /// </summary>
  public sealed class EventUserUnusualActivityLearningReset : pb::IMessage<EventUserUnusualActivityLearningReset>, pb::IBufferMessage {
    /// <summary>
    /// Shared static parser whose factory builds an empty instance for each parse, which is then
    /// filled through MergeFrom; it holds no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<EventUserUnusualActivityLearningReset> _parser = new pb::MessageParser<EventUserUnusualActivityLearningReset>(() => new EventUserUnusualActivityLearningReset());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not handle; it stays null until
    /// the first such field arrives, so every equality, hash, size and write path checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for scalar fields; only the lowest bit (value 1) is used here, and it marks
    /// UserId as set.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventUserUnusualActivityLearningReset> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the reflection class's message list, so
      // this index must stay in step with that list's order.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[210]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface member to the static descriptor, so instance and type-level
      // reflection see the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUnusualActivityLearningReset() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUnusualActivityLearningReset(EventUserUnusualActivityLearningReset other) : this() {
      // Copying the bits carries over which scalars are set, so HasUserId on the copy matches the
      // source even when the value is 0.
      _hasBits0 = other._hasBits0;
      // Strings and ByteStrings are copied by reference; both types are immutable, so a later set
      // on either instance replaces its own reference without touching the other.
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_;
      clientName_ = other.clientName_;
      deviceName_ = other.deviceName_;
      userUuid_ = other.userUuid_;
      // The nested address is cloned instead of shared, because AddrIp is mutable and a MergeFrom
      // on either copy would otherwise change both.
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      // The static Clone accepts a null set, so a source without unknown fields gives a copy
      // without them too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserUnusualActivityLearningReset Clone() {
      // Goes through the copy constructor, so the clone gets its own ClientIp while immutable
      // strings and byte strings stay shared.
      return new EventUserUnusualActivityLearningReset(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Value returned while the presence bit is clear; explicitly setting 0 still sets the bit, so
    /// HasUserId then reports true and the field is written.
    /// </summary>
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint UserId {
      // Exposes the stored number only while bit 1 is set; after ClearUserId the old number
      // remains in userId_ but reads as the default.
      get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "UserId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "UserId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserId() {
      // Clears only the presence bit; userId_ keeps its last value, which the getter no longer
      // exposes.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string UserName {
      // Absence is a null reference, so reading an unset name yields "" while HasUserName stays
      // false.
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // A null value makes CheckNotNull throw instead of clearing the field; ClearUserName is
        // the way to remove it.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "UserName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "UserName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserName() {
      // Dropping the reference makes the field absent again, so the write, size, hash and merge
      // paths that test HasUserName skip it.
      userName_ = null;
    }

    /// <summary>Field number for the "ClientId" field.</summary>
    public const int ClientIdFieldNumber = 3;
    /// <summary>
    /// Empty byte string returned for an unset ClientId; as with the strings, presence comes from
    /// clientId_ being non-null.
    /// </summary>
    private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString ClientId {
      get { return clientId_ ?? ClientIdDefaultValue; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ClientId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientId {
      get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "ClientId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientId() {
      clientId_ = null;
    }

    /// <summary>Field number for the "ClientName" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ClientName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "ClientName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "DeviceName" field.</summary>
    public const int DeviceNameFieldNumber = 5;
    private readonly static string DeviceNameDefaultValue = "";

    private string deviceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string DeviceName {
      get { return deviceName_ ?? DeviceNameDefaultValue; }
      set {
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "DeviceName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasDeviceName {
      get { return deviceName_ != null; }
    }
    /// <summary>Clears the value of the "DeviceName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearDeviceName() {
      deviceName_ = null;
    }

    /// <summary>Field number for the "UserUuid" field.</summary>
    public const int UserUuidFieldNumber = 6;
    private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString UserUuid {
      get { return userUuid_ ?? UserUuidDefaultValue; }
      set {
        userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "UserUuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserUuid {
      get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "UserUuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserUuid() {
      userUuid_ = null;
    }

    /// <summary>Field number for the "ClientIp" field.</summary>
    public const int ClientIpFieldNumber = 7;
    /// <summary>
    /// Has no default value and no Has/Clear pair: null itself means absent, and the getter returns
    /// null rather than an empty AddrIp.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        // Unlike the other reference setters this accepts null, and assigning null removes the
        // field.
        clientIp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, which the typed overload then reports as
      // unequal.
      return Equals(other as EventUserUnusualActivityLearningReset);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventUserUnusualActivityLearningReset other) {
      // A null argument is never equal; the reference check that follows short-circuits comparing
      // an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset UserId and one explicitly set to 0
      // count as equal; the same holds for an unset string versus "".
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (ClientId != other.ClientId) return false;
      if (ClientName != other.ClientName) return false;
      if (DeviceName != other.DeviceName) return false;
      if (UserUuid != other.UserUuid) return false;
      // object.Equals treats two nulls as equal and otherwise calls AddrIp's own Equals, so the
      // nested address is compared by content.
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      // Unknown fields take part in equality, so two messages with identical known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so absent fields contribute
      // nothing.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasClientId) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasDeviceName) hash ^= DeviceName.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      // Presence of the nested message is tested on the backing field, the same null check used by
      // the write, size and merge paths.
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and debugging;
      // it is not meant as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the stream's buffer to InternalWriteTo below, where all the encoding
      // is done.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each block emits a field only when it is present, so a default value set explicitly is
      // still written because the test is on presence, not on the value.
      if (HasUserId) {
        // Tag 13 is field 1 with wire type 5 (fixed 32-bit): (1 << 3) | 5 = 13. The later tags
        // follow the same rule, for example 18 = (2 << 3) | 2 for a length-delimited string.
        output.WriteRawTag(13);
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
      if (HasDeviceName) {
        output.WriteRawTag(42);
        output.WriteString(DeviceName);
      }
      if (HasUserUuid) {
        output.WriteRawTag(50);
        output.WriteBytes(UserUuid);
      }
      // 58 = (7 << 3) | 2: the nested address is written as a length-prefixed sub-message.
      if (clientIp_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ClientIp);
      }
      // Unrecognised fields kept from an earlier parse are appended after the known ones, so a
      // parse-then-write round trip preserves them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasUserId) {
        // One tag byte plus four fixed bytes whatever the value, so UserId 0 and UserId 4294967295
        // both add 5.
        size += 1 + 4;
      }
      if (HasUserName) {
        // Every field number here is below 16, so each tag fits one byte; ComputeStringSize adds
        // the length prefix and UTF-8 bytes, so "abc" gives 1 + 3 and the field totals 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasClientId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasDeviceName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (HasUserUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (clientIp_ != null) {
        // ComputeMessageSize counts the nested message's own CalculateSize plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventUserUnusualActivityLearningReset other) {
      // Merging from null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only fields present on other overwrite this instance; fields absent there keep their
      // current values here.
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
      if (other.HasDeviceName) {
        DeviceName = other.DeviceName;
      }
      if (other.HasUserUuid) {
        UserUuid = other.UserUuid;
      }
      // The nested address is merged field by field into any existing one rather than replaced; a
      // fresh AddrIp is created first when this side has none.
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      // Combines other's unknown fields into this one's; the static call copes with either side
      // being null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom, so parsing into a message that already holds
      // values merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each recognised tag reads
      // exactly one value and continues.
      while ((tag = input.ReadTag()) != 0) {
        // Splitting at 26 only groups the tag checks. A tag of 26 or below that matches none of
        // the three is stored as unknown; for example tag 8 (field 1 sent as a varint instead of
        // fixed32) lands in _unknownFields and UserId stays unset.
        if (tag <= 26U) {
          if (tag == 13U) {
            // A repeated occurrence of a scalar field overwrites the earlier value, so the last
            // one on the wire wins.
            UserId = input.ReadFixed32();
            continue;
          }
          if (tag == 18U) {
            UserName = input.ReadString();
            continue;
          }
          if (tag == 26U) {
            ClientId = input.ReadBytes();
            continue;
          }
          // MergeFieldFrom consumes the field according to its wire type and keeps it so it can be
          // written back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          continue;
        }
        if (tag == 34U) {
          ClientName = input.ReadString();
          continue;
        }
        if (tag == 42U) {
          DeviceName = input.ReadString();
          continue;
        }
        if (tag == 50U) {
          UserUuid = input.ReadBytes();
          continue;
        }
        // A second occurrence of field 7 merges into the address already read instead of replacing
        // it, matching the MergeFrom(other) behaviour.
        if (tag == 58U) {
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          input.ReadMessage(ClientIp);
          continue;
        }
        // Any tag above 26 that matches none of the four checks is kept as unknown, just as in the
        // lower group.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        continue;
      }
    }
  }

  /// <summary>
  /// Event with six optional fields. Unlike the previous event, UserId here is raw bytes rather
  /// than a number; field 5 is the nested address, and Action is a signed 32-bit integer.
  /// </summary>
  public sealed class EventUserEOPerformed : pb::IMessage<EventUserEOPerformed>, pb::IBufferMessage {
    private static readonly pb::MessageParser<EventUserEOPerformed> _parser = new pb::MessageParser<EventUserEOPerformed>(() => new EventUserEOPerformed());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 tracks only Action, the sole scalar of this type; every other field uses a null check
    /// for presence.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventUserEOPerformed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Its descriptor is the entry right after the previous event's in the same list, so both
      // indexes depend on that list's order.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[211]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserEOPerformed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserEOPerformed(EventUserEOPerformed other) : this() {
      // Copies the presence bit for Action along with the field references; ClientIp is cloned
      // because AddrIp is mutable.
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_;
      clientName_ = other.clientName_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      action_ = other.action_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventUserEOPerformed Clone() {
      return new EventUserEOPerformed(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// An unset UserId reads as ByteString.Empty, with presence given by userId_ being non-null.
    /// </summary>
    private readonly static pb::ByteString UserIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString UserId {
      get { return userId_ ?? UserIdDefaultValue; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "UserId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserId {
      get { return userId_ != null; }
    }
    /// <summary>Clears the value of the "UserId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserId() {
      userId_ = null;
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string UserName {
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "UserName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "UserName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "ClientId" field.</summary>
    public const int ClientIdFieldNumber = 3;
    private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString ClientId {
      get { return clientId_ ?? ClientIdDefaultValue; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ClientId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientId {
      get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "ClientId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientId() {
      clientId_ = null;
    }

    /// <summary>Field number for the "ClientName" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ClientName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "ClientName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "ClientIp" field.</summary>
    public const int ClientIpFieldNumber = 5;
    private global::Pb.Net.AddrIp clientIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    /// <summary>Field number for the "Action" field.</summary>
    public const int ActionFieldNumber = 6;
    private readonly static int ActionDefaultValue = 0;

    private int action_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Action {
      // Returns 0 while bit 1 is clear; setting Action to 0 still sets the bit, so HasAction is
      // true and the field is written.
      get { if ((_hasBits0 & 1) != 0) { return action_; } else { return ActionDefaultValue; } }
      set {
        _hasBits0 |= 1;
        action_ = value;
      }
    }
    /// <summary>Gets whether the "Action" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasAction {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "Action" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearAction() {
      // Only the bit is cleared; action_ keeps its old value, hidden behind the default.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventUserEOPerformed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventUserEOPerformed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (ClientId != other.ClientId) return false;
      if (ClientName != other.ClientName) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      // Compared through the getter, so an unset Action equals one explicitly set to 0.
      if (Action != other.Action) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasClientId) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (HasAction) hash ^= Action.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasUserId) {
        // Tag 10 is (1 << 3) | 2, field 1 as length-delimited bytes, unlike the fixed32 tag 13 the
        // other event uses for its UserId.
        output.WriteRawTag(10);
        output.WriteBytes(UserId);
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
      if (clientIp_ != null) {
        // 42 = (5 << 3) | 2 for the nested address at field 5.
        output.WriteRawTag(42);
        output.WriteMessage(ClientIp);
      }
      if (HasAction) {
        // Tag 48 is field 6 with wire type 0 (varint): (6 << 3) | 0 = 48.
        output.WriteRawTag(48);
        output.WriteInt32(Action);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasUserId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserId);
      }
      if (HasUserName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasClientId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (HasAction) {
        // ComputeInt32Size counts a negative value as a 10-byte varint, so Action = 5 adds 1 + 1 =
        // 2 bytes while Action = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Action);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventUserEOPerformed other) {
      if (other == null) {
        return;
      }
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
      // As in the other event, the address is merged into any existing one and created first when
      // this side has none.
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      // A present Action of 0 on other still overwrites this one's value, because the check is on
      // presence rather than on the value.
      if (other.HasAction) {
        Action = other.Action;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Grouping only, as in the other parser: a tag of 26 or below other than 10, 18 or 26 goes
        // to unknown fields. For example, 13 (field 1 sent as fixed32) leaves UserId unset.
        if (tag <= 26U) {
          if (tag == 10U) {
            UserId = input.ReadBytes();
            continue;
          }
          if (tag == 18U) {
            UserName = input.ReadString();
            continue;
          }
          if (tag == 26U) {
            ClientId = input.ReadBytes();
            continue;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          continue;
        }
        if (tag == 34U) {
          ClientName = input.ReadString();
          continue;
        }
        // A repeated field 5 merges into the address already read rather than replacing it.
        if (tag == 42U) {
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          input.ReadMessage(ClientIp);
          continue;
        }
        // ReadInt32 reads a varint and keeps its low 32 bits, so a 10-byte encoding of -1 comes
        // back as -1.
        if (tag == 48U) {
          Action = input.ReadInt32();
          continue;
        }
        // Any other tag above 26 is kept in _unknownFields and written back out after the known
        // fields.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        continue;
      }
    }
  }

  #endregion

}

#endregion Designer generated code
