/*
 * Models one user export event as a protocol buffers message, with a nested device entry type, and
 * handles its binary encoding, decoding, copying, merging and equality. Setters record presence: a
 * bit in _hasBits0 for the four plain scalars, and a non-null reference for strings, bytes and
 * sub-messages. The write, size, hash and merge paths all consult that presence. InternalWriteTo
 * and CalculateSize must agree byte for byte. InternalMergeFrom parses tags back through the same
 * setters and keeps unrecognized tags in _unknownFields so they are written out again.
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
  /// User's export command initiated
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class EventUserExport : pb::IMessage<EventUserExport>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Single shared parser. Its factory builds an empty message, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EventUserExport> _parser = new pb::MessageParser<EventUserExport>(() => new EventUserExport());
    // @@protoc_insertion_point(class_annotations:pb.cmnsys.events.EventUserExport)
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventUserExport> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's schema by its position in the containing file descriptor's message
    /// list. The index must stay in step with the order of messages in that file, or reflection and
    /// JSON formatting will describe the wrong type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[151]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds a plain IMessage gets the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognize. It stays null until
    /// one appears, and it is written back after the known fields so a round trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags for the four non-reference scalar fields: bit 1 UserId, bit 2 ExportLive, bit
    /// 4 ExportStart, bit 8 ExportEnd. Reference-typed fields track presence by being non-null
    /// instead, so they need no bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserExport() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Presence bits are copied as one int, so a field that was
    /// explicitly set to its default stays marked as set in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserExport(EventUserExport other) : this() {
      _hasBits0 = other._hasBits0;
      userId_ = other.userId_;
      // Strings and the ByteString fields below are immutable, so the copy can share the same
      // instances. A null reference is copied as null and leaves the field unset.
      userName_ = other.userName_;
      // Sub-messages are mutable, so they are cloned rather than shared. Null stays null, so an
      // absent client id remains absent in the copy.
      clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
      clientName_ = other.clientName_;
      // The device list is cloned, so adding or removing entries on the copy leaves the source
      // list unchanged.
      exportedDevices_ = other.exportedDevices_.Clone();
      exportLive_ = other.exportLive_;
      exportStart_ = other.exportStart_;
      exportEnd_ = other.exportEnd_;
      userUuid_ = other.userUuid_;
      jobUuid_ = other.jobUuid_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      // Unknown fields are cloned too, and a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserExport Clone() {
      return new EventUserExport(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// The getter returns this value while bit 1 is clear. Reading an unset UserId therefore gives
    /// 0, which can only be told apart from an explicit 0 through HasUserId.
    /// </summary>
    private readonly static uint UserIdDefaultValue = 0;

    private uint userId_;
    /// <summary>
    /// user id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UserId {
      get { if ((_hasBits0 & 1) != 0) { return userId_; } else { return UserIdDefaultValue; } }
      // Setting any value, 0 included, turns on bit 1, so an explicit 0 is still serialized.
      set {
        _hasBits0 |= 1;
        userId_ = value;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId() {
      // Clears only the presence bit. userId_ keeps its old value, but the getter ignores it until
      // the setter runs again.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    /// <summary>
    /// A null userName_ means unset. The getter maps null to this empty string, so callers never
    /// see null.
    /// </summary>
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    /// <summary>
    /// user name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException, so ClearUserName is the only way to unset
        // the field. Assigning an empty string marks the field as present.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    /// <summary>
    /// Sub-message field with no Has accessor. Presence is simply clientId_ being non-null, and the
    /// getter may return null.
    /// </summary>
    private Pb.Legacy.Eagle.Uuid clientId_;
    /// <summary>
    /// client id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Pb.Legacy.Eagle.Uuid ClientId {
      get { return clientId_; }
      // Unlike the string setters, this one accepts null, which unsets the field and drops it from
      // the output.
      set {
        clientId_ = value;
      }
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    /// <summary>
    /// Follows the same null-means-unset convention as UserName. The setter below also rejects
    /// null.
    /// </summary>
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    /// <summary>
    /// client name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "exported_devices" field.</summary>
    public const int ExportedDevicesFieldNumber = 5;
    /// <summary>
    /// Codec for the repeated device entries. 42 is field 5 combined with the length-delimited wire
    /// type 2, (5 &lt;&lt; 3) | 2, and each element is written under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.EventUserExport.Types.DeviceIdName> _repeated_exportedDevices_codec
        = pb::FieldCodec.ForMessage(42, global::Pb.CmnSys.Events.EventUserExport.Types.DeviceIdName.Parser);
    /// <summary>
    /// Readonly and created eagerly, so the list is never null. An empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.EventUserExport.Types.DeviceIdName> exportedDevices_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.EventUserExport.Types.DeviceIdName>();
    /// <summary>
    /// exported devices' ids
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Events.EventUserExport.Types.DeviceIdName> ExportedDevices {
      // Get-only: callers change the contents in place, for example with Add or Clear, but cannot
      // replace the list itself.
      get { return exportedDevices_; }
    }

    /// <summary>Field number for the "export_live" field.</summary>
    public const int ExportLiveFieldNumber = 6;
    /// <summary>
    /// Default for an unset flag. Bit 2 of _hasBits0 decides whether exportLive_ or this value is
    /// returned.
    /// </summary>
    private readonly static bool ExportLiveDefaultValue = false;

    private bool exportLive_;
    /// <summary>
    /// whether live monitoring was exported
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ExportLive {
      get { if ((_hasBits0 & 2) != 0) { return exportLive_; } else { return ExportLiveDefaultValue; } }
      set {
        // Marks presence even for false, so an explicit false is still written under tag 48.
        _hasBits0 |= 2;
        exportLive_ = value;
      }
    }
    /// <summary>Gets whether the "export_live" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExportLive {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "export_live" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExportLive() {
      // Drops only bit 2. The stored bool is left behind and ignored by the getter.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "export_start" field.</summary>
    public const int ExportStartFieldNumber = 7;
    /// <summary>
    /// ExportStart and ExportEnd are signed 64-bit values with a default of 0 and presence bits 4
    /// and 8. This type places no ordering rule between them.
    /// </summary>
    private readonly static long ExportStartDefaultValue = 0L;

    private long exportStart_;
    /// <summary>
    /// period begin
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long ExportStart {
      get { if ((_hasBits0 & 4) != 0) { return exportStart_; } else { return ExportStartDefaultValue; } }
      set {
        // Bit 4 records presence, so ExportStart = 0 still writes the field.
        _hasBits0 |= 4;
        exportStart_ = value;
      }
    }
    /// <summary>Gets whether the "export_start" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExportStart {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "export_start" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExportStart() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "export_end" field.</summary>
    public const int ExportEndFieldNumber = 8;
    /// <summary>
    /// Counterpart of ExportStart, using bit 8 for presence.
    /// </summary>
    private readonly static long ExportEndDefaultValue = 0L;

    private long exportEnd_;
    /// <summary>
    /// period end
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long ExportEnd {
      get { if ((_hasBits0 & 8) != 0) { return exportEnd_; } else { return ExportEndDefaultValue; } }
      set {
        _hasBits0 |= 8;
        exportEnd_ = value;
      }
    }
    /// <summary>Gets whether the "export_end" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExportEnd {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "export_end" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExportEnd() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "user_uuid" field.</summary>
    public const int UserUuidFieldNumber = 9;
    /// <summary>
    /// An empty ByteString is returned while userUuid_ is null. The setter rejects null, so
    /// ClearUserUuid is the only path back to unset.
    /// </summary>
    private readonly static pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userUuid_;
    /// <summary>
    /// user's uuid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString UserUuid {
      get { return userUuid_ ?? UserUuidDefaultValue; }
      set {
        userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserUuid {
      get { return userUuid_ != null; }
    }
    /// <summary>Clears the value of the "user_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserUuid() {
      userUuid_ = null;
    }

    /// <summary>Field number for the "job_uuid" field.</summary>
    public const int JobUuidFieldNumber = 10;
    /// <summary>
    /// Follows the same convention as UserUuid. An explicitly assigned empty ByteString counts as
    /// present and is written as a zero-length field.
    /// </summary>
    private readonly static pb::ByteString JobUuidDefaultValue = pb::ByteString.Empty;

    private pb::ByteString jobUuid_;
    /// <summary>
    /// uuid of the export job/task
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString JobUuid {
      get { return jobUuid_ ?? JobUuidDefaultValue; }
      set {
        jobUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "job_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasJobUuid {
      get { return jobUuid_ != null; }
    }
    /// <summary>Clears the value of the "job_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearJobUuid() {
      jobUuid_ = null;
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 11;
    /// <summary>
    /// Sub-message handled like ClientId: present when non-null, no Has accessor, and a setter that
    /// accepts null to unset it.
    /// </summary>
    private Pb.Net.AddrIp clientIp_;
    /// <summary>
    /// ip address of running client
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        clientIp_ = value;
      }
    }

    /// <summary>
    /// Casts with as, so any object that is not an EventUserExport, null included, compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventUserExport);
    }

    /// <summary>
    /// Compares through the public getters, so an unset scalar equals one explicitly set to its
    /// default. For example, a message with no UserId equals one with UserId = 0. Sub-messages use
    /// object.Equals, which handles null on either side. The device list is compared element by
    /// element in order, and the unknown fields must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventUserExport other) {
      // Reference checks come first: null is never equal, and the same instance is equal without
      // walking the fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (!object.Equals(ClientId, other.ClientId)) return false;
      if (ClientName != other.ClientName) return false;
      if(!exportedDevices_.Equals(other.exportedDevices_)) return false;
      if (ExportLive != other.ExportLive) return false;
      if (ExportStart != other.ExportStart) return false;
      if (ExportEnd != other.ExportEnd) return false;
      if (UserUuid != other.UserUuid) return false;
      if (JobUuid != other.JobUuid) return false;
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, skipping absent ones. XOR ignores
      // order, so only the set of contributing hashes matters.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (clientId_ != null) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      // The device list is hashed whether or not it has entries.
      hash ^= exportedDevices_.GetHashCode();
      if (HasExportLive) hash ^= ExportLive.GetHashCode();
      if (HasExportStart) hash ^= ExportStart.GetHashCode();
      if (HasExportEnd) hash ^= ExportEnd.GetHashCode();
      if (HasUserUuid) hash ^= UserUuid.GetHashCode();
      if (HasJobUuid) hash ^= JobUuid.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON for logs and debugging, using the library's diagnostic
    /// formatter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public entry point. The stream hands the message to InternalWriteTo through the
    /// IBufferMessage interface, so all field encoding lives there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes present fields in ascending field number, each as a one-byte tag followed by its
    /// payload. Every tag is (field number &lt;&lt; 3) | wire type, and no field number here
    /// exceeds 11, so every tag fits in one byte. Byte counts written here must match
    /// CalculateSize, which supplies the length prefix whenever this message is nested in another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasUserId) {
        // 13 = (1 << 3) | 5: field 1 as fixed32, which takes four bytes whatever the value.
        output.WriteRawTag(13);
        output.WriteFixed32(UserId);
      }
      if (HasUserName) {
        // 18 = (2 << 3) | 2: a length-delimited UTF-8 string. Tags 26 and 34 below use the same
        // wire type for fields 3 and 4.
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      // The sub-message is written whenever the reference is non-null, even if none of its own
      // fields are set. In that case it appears as a zero-length entry under tag 26.
      if (clientId_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ClientId);
      }
      if (HasClientName) {
        output.WriteRawTag(34);
        output.WriteString(ClientName);
      }
      // Writes each device entry under tag 42 via the codec. Nothing is written for an empty list.
      exportedDevices_.WriteTo(ref output, _repeated_exportedDevices_codec);
      if (HasExportLive) {
        // 48 = (6 << 3) | 0: a varint bool, one byte.
        output.WriteRawTag(48);
        output.WriteBool(ExportLive);
      }
      if (HasExportStart) {
        // 57 = (7 << 3) | 1: fixed 64-bit, so negative values take the same eight bytes as
        // positive ones.
        output.WriteRawTag(57);
        output.WriteSFixed64(ExportStart);
      }
      if (HasExportEnd) {
        // 65 = (8 << 3) | 1, the same encoding as ExportStart.
        output.WriteRawTag(65);
        output.WriteSFixed64(ExportEnd);
      }
      if (HasUserUuid) {
        // Tags 74 and 82 are fields 9 and 10 with wire type 2: length-prefixed raw bytes.
        output.WriteRawTag(74);
        output.WriteBytes(UserUuid);
      }
      if (HasJobUuid) {
        output.WriteRawTag(82);
        output.WriteBytes(JobUuid);
      }
      if (clientIp_ != null) {
        // 90 = (11 << 3) | 2: a length-prefixed sub-message.
        output.WriteRawTag(90);
        output.WriteMessage(ClientIp);
      }
      // Unknown fields go last, after all known fields, in the form in which they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo field by field, with each known field adding 1 for its tag byte plus
    /// its payload. Worked example: UserId set (1 + 4) and ExportLive set (1 + 1), with nothing
    /// else, gives 7 bytes. Adding ExportStart (1 + 8) brings the total to 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasUserId) {
        // The fixed32 payload is always 4 bytes, so no value-dependent computation is needed.
        size += 1 + 4;
      }
      if (HasUserName) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so "abc"
        // costs 1 + 1 + 3 = 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (clientId_ != null) {
        // The computed size includes the nested message's length prefix, so an empty sub-message
        // still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      // The codec adds, for each device entry, one tag byte plus the entry's length-prefixed size.
      // An empty list adds nothing.
      size += exportedDevices_.CalculateSize(_repeated_exportedDevices_codec);
      if (HasExportLive) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (HasExportStart) {
        // sfixed64 is always 8 bytes, for ExportStart and ExportEnd alike.
        size += 1 + 8;
      }
      if (HasExportEnd) {
        size += 1 + 8;
      }
      if (HasUserUuid) {
        // ComputeBytesSize counts the length prefix plus the raw bytes, so an explicitly set empty
        // ByteString costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
      }
      if (HasJobUuid) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(JobUuid);
      }
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own full encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays another message onto this one; a null other is ignored. Each scalar, string or
    /// bytes field present in other replaces the value here, and absent ones leave this message
    /// unchanged. Sub-messages are merged field by field rather than replaced. Device entries are
    /// appended after the existing ones, so merging the same message twice duplicates its devices.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventUserExport other) {
      if (other == null) {
        return;
      }
      if (other.HasUserId) {
        // Assigning through the setter also sets bit 1 here, so presence carries over along with
        // the value.
        UserId = other.UserId;
      }
      if (other.HasUserName) {
        UserName = other.UserName;
      }
      // If this side has no client id, an empty one is created first so MergeFrom has a target.
      // Otherwise the existing one absorbs the fields set in other.
      if (other.clientId_ != null) {
        if (clientId_ == null) {
          ClientId = new Pb.Legacy.Eagle.Uuid();
        }
        ClientId.MergeFrom(other.ClientId);
      }
      if (other.HasClientName) {
        ClientName = other.ClientName;
      }
      // Appends only; existing entries are neither replaced nor deduplicated.
      exportedDevices_.Add(other.exportedDevices_);
      if (other.HasExportLive) {
        ExportLive = other.ExportLive;
      }
      if (other.HasExportStart) {
        ExportStart = other.ExportStart;
      }
      if (other.HasExportEnd) {
        ExportEnd = other.ExportEnd;
      }
      if (other.HasUserUuid) {
        UserUuid = other.UserUuid;
      }
      if (other.HasJobUuid) {
        JobUuid = other.JobUuid;
      }
      if (other.clientIp_ != null) {
        if (clientIp_ == null) {
          ClientIp = new Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      // Unknown fields from both sides are combined, and null on both sides stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads from a stream by handing this message to InternalMergeFrom. Existing values are kept
    /// unless the input overwrites them, so parsing into a non-empty message merges into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited message. Each case key is the full tag, field number and wire type
    /// together. A known field number arriving with a different wire type therefore falls to
    /// default and is kept as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag is kept in _unknownFields so it can be written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // Setters are used, so presence bits and null checks apply just as they do for
            // callers. If a scalar tag repeats, the last occurrence wins.
            UserId = input.ReadFixed32();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            // A repeated tag 26 merges into the existing client id rather than replacing it.
            if (clientId_ == null) {
              ClientId = new Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(ClientId);
            break;
          }
          case 34: {
            ClientName = input.ReadString();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 adds one device entry, appended after any already in the
            // list.
            exportedDevices_.AddEntriesFrom(ref input, _repeated_exportedDevices_codec);
            break;
          }
          case 48: {
            ExportLive = input.ReadBool();
            break;
          }
          case 57: {
            // Reads the signed fixed 64-bit payload; the setter turns on bit 4.
            ExportStart = input.ReadSFixed64();
            break;
          }
          case 65: {
            ExportEnd = input.ReadSFixed64();
            break;
          }
          case 74: {
            UserUuid = input.ReadBytes();
            break;
          }
          case 82: {
            JobUuid = input.ReadBytes();
            break;
          }
          case 90: {
            // Same create-then-merge pattern as tag 26, applied to the client address.
            if (clientIp_ == null) {
              ClientIp = new Pb.Net.AddrIp();
            }
            input.ReadMessage(ClientIp);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the EventUserExport message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public sealed partial class DeviceIdName : pb::IMessage<DeviceIdName>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Each DeviceIdName holds one exported device: two strings and a gid sub-message. It
        /// tracks presence by null references only, like the outer string fields, so it needs no
        /// presence bits. The parser builds empty instances that InternalMergeFrom fills.
        /// </summary>
        private static readonly pb::MessageParser<DeviceIdName> _parser = new pb::MessageParser<DeviceIdName>(() => new DeviceIdName());
        // @@protoc_insertion_point(nested_class_annotations:pb.cmnsys.events.EventUserExport.DeviceIdName)
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<DeviceIdName> Parser { get { return _parser; } }

        /// <summary>
        /// Schema lookup goes through the outer message's descriptor, where index 0 is this type's
        /// position among its nested types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Pb.CmnSys.Events.EventUserExport.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Fields read from the wire with unrecognized tags; null until one appears.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DeviceIdName() {
        }

        /// <summary>
        /// Strings are shared because they are immutable references. The gid sub-message is cloned
        /// so the copy can change independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DeviceIdName(DeviceIdName other) : this() {
          deviceId_ = other.deviceId_;
          deviceName_ = other.deviceName_;
          deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DeviceIdName Clone() {
          return new DeviceIdName(this);
        }

        /// <summary>Field number for the "device_id" field.</summary>
        public const int DeviceIdFieldNumber = 1;
        /// <summary>
        /// Unset DeviceId and DeviceName read back as empty strings. Their setters reject null, so
        /// the Clear methods are the only way to unset them.
        /// </summary>
        private readonly static string DeviceIdDefaultValue = "";

        private string deviceId_;
        /// <summary>
        /// device id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DeviceId {
          get { return deviceId_ ?? DeviceIdDefaultValue; }
          set {
            deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "device_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasDeviceId {
          get { return deviceId_ != null; }
        }
        /// <summary>Clears the value of the "device_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearDeviceId() {
          deviceId_ = null;
        }

        /// <summary>Field number for the "device_name" field.</summary>
        public const int DeviceNameFieldNumber = 2;
        private readonly static string DeviceNameDefaultValue = "";

        private string deviceName_;
        /// <summary>
        /// device name
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DeviceName {
          get { return deviceName_ ?? DeviceNameDefaultValue; }
          set {
            deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "device_name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasDeviceName {
          get { return deviceName_ != null; }
        }
        /// <summary>Clears the value of the "device_name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearDeviceName() {
          deviceName_ = null;
        }

        /// <summary>Field number for the "device_gid" field.</summary>
        public const int DeviceGidFieldNumber = 3;
        /// <summary>
        /// Sub-message present when non-null, with no Has accessor. The setter accepts null.
        /// </summary>
        private global::Pb.CmnSys.Gid deviceGid_;
        /// <summary>
        /// device gid
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Gid DeviceGid {
          get { return deviceGid_; }
          set {
            deviceGid_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as DeviceIdName);
        }

        /// <summary>
        /// Follows the same rules as the outer Equals. The getters hide the difference between
        /// unset and empty strings, the gid uses object.Equals so two nulls match, and the unknown
        /// fields must match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DeviceIdName other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (DeviceId != other.DeviceId) return false;
          if (DeviceName != other.DeviceName) return false;
          if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Seeded with 1, then XORs in the hashes of present fields only.
          int hash = 1;
          if (HasDeviceId) hash ^= DeviceId.GetHashCode();
          if (HasDeviceName) hash ^= DeviceName.GetHashCode();
          if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2. They are written in that
        /// order, followed by the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasDeviceId) {
            output.WriteRawTag(10);
            output.WriteString(DeviceId);
          }
          if (HasDeviceName) {
            output.WriteRawTag(18);
            output.WriteString(DeviceName);
          }
          if (deviceGid_ != null) {
            // The gid is written whenever its reference is non-null, even if it is empty.
            output.WriteRawTag(26);
            output.WriteMessage(DeviceGid);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Must match InternalWriteTo: one tag byte per present field plus its length-prefixed
        /// payload. For example, DeviceId "ab" and DeviceName "c" with no gid give (1 + 1 + 2) + (1
        /// + 1 + 1) = 7 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (HasDeviceId) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
          }
          if (HasDeviceName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
          }
          if (deviceGid_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Present strings in other overwrite the ones here, and a null other is ignored. The gid
        /// is merged into the existing one, or into a new empty one when this side has none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DeviceIdName other) {
          if (other == null) {
            return;
          }
          if (other.HasDeviceId) {
            DeviceId = other.DeviceId;
          }
          if (other.HasDeviceName) {
            DeviceName = other.DeviceName;
          }
          if (other.deviceGid_ != null) {
            if (deviceGid_ == null) {
              DeviceGid = new global::Pb.CmnSys.Gid();
            }
            DeviceGid.MergeFrom(other.DeviceGid);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Loops until ReadTag returns 0. Unknown tags, or known ones with the wrong wire type,
        /// land in _unknownFields, and a repeated tag 26 merges into the existing gid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                DeviceId = input.ReadString();
                break;
              }
              case 18: {
                DeviceName = input.ReadString();
                break;
              }
              case 26: {
                if (deviceGid_ == null) {
                  DeviceGid = new global::Pb.CmnSys.Gid();
                }
                input.ReadMessage(DeviceGid);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
