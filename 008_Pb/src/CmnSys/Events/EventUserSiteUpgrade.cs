/*
 * Defines a protocol-buffer message for a user site upgrade event, with identity fields, the
 * client's address, installer metadata, a status code, an error code and three bundled-component
 * flags. Field presence is tracked two ways: reference fields use null, and the five numeric and
 * boolean fields use bits in _hasBits0. Serialization goes through WriteTo, InternalWriteTo and
 * CalculateSize, which must agree on the same fields, tags and sizes. Parsing goes through
 * MergeFrom on a stream and InternalMergeFrom, which route each tag to the matching property
 * setter and keep unrecognized tags in _unknownFields so they are written back out.
 */
using pb = global::Google.Protobuf;

namespace Pb.CmnSys.Events
{
    /// <summary>
    /// Mutable message type; every property setter, Clear method and MergeFrom changes the instance
    /// in place, so a shared instance should be cloned before it is altered.
    /// </summary>
    public sealed class EventUserSiteUpgrade : pb::IMessage<EventUserSiteUpgrade>, pb::IMessage, global::System.IEquatable<EventUserSiteUpgrade>, pb::IDeepCloneable<EventUserSiteUpgrade>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser whose factory creates an empty instance for each parse; the parse then
        /// fills it through InternalMergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<EventUserSiteUpgrade> _parser = new pb::MessageParser<EventUserSiteUpgrade>(() => new EventUserSiteUpgrade());
        /// <summary>
        /// Holds fields read from input whose tags this class does not recognize; it stays null
        /// until one is seen and is written back after the known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the scalar fields: 1 is upgrade_status, 2 is error, 4 is
        /// acc_client_bundled, 8 is firmware_bundled and 16 is wep_bundled.
        /// </summary>
        private int _hasBits0;
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<EventUserSiteUpgrade> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::Reflection.MessageDescriptor Descriptor {
          // The index must equal this message's position among the message types of the reflection
          // descriptor, or reflection and JSON formatting will describe the wrong message.
          get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[202]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventUserSiteUpgrade() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventUserSiteUpgrade(EventUserSiteUpgrade other) : this() {
          // Copying the presence bits with the raw values keeps unset scalars unset in the copy,
          // rather than turning them into explicit defaults.
          _hasBits0 = other._hasBits0;
          userId_ = other.userId_;
          userName_ = other.userName_;
          clientId_ = other.clientId_;
          clientName_ = other.clientName_;
          // Nested messages are mutable, so they are cloned instead of shared; the strings and
          // byte strings above are immutable and can be shared.
          clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
          installerMetadata_ = other.installerMetadata_ != null ? other.installerMetadata_.Clone() : null;
          upgradeStatus_ = other.upgradeStatus_;
          error_ = other.error_;
          accClientBundled_ = other.accClientBundled_;
          firmwareBundled_ = other.firmwareBundled_;
          wepBundled_ = other.wepBundled_;
          // Unknown fields are cloned so that merging into the copy later does not change the
          // source's set.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventUserSiteUpgrade Clone() {
          // Returns a deep copy built by the copy constructor, so the result shares no mutable
          // state with this instance.
          return new EventUserSiteUpgrade(this);
        }

        /// <summary>Field number for the "user_id" field.</summary>
        public const int UserIdFieldNumber = 1;
        /// <summary>
        /// Returned by the getter when the field is unset, so callers never see null, even though
        /// null marks absence internally.
        /// </summary>
        private static readonly pb::ByteString UserIdDefaultValue = pb::ByteString.Empty;
        private pb::ByteString userId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString UserId {
          // An unset field and one set to an empty byte string both read as empty here; only
          // HasUserId tells them apart.
          get { return userId_ ?? UserIdDefaultValue; }
          set {
            // Null is rejected with an ArgumentNullException; ClearUserId is the way to unset the
            // field.
            userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "user_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasUserId {
          // Presence is a null check on the backing field, so setting an empty value still counts
          // as set and is serialized.
          get { return userId_ != null; }
        }
        /// <summary>Clears the value of the "user_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearUserId() {
          // Clearing makes the getter fall back to the empty default and drops the field from the
          // output.
          userId_ = null;
        }

        /// <summary>Field number for the "user_name" field.</summary>
        public const int UserNameFieldNumber = 2;
        private static readonly string UserNameDefaultValue = "";
        private string userName_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string UserName {
          // Same pattern as UserId: an unset name reads as an empty string, and the setter throws
          // on null.
          get { return userName_ ?? UserNameDefaultValue; }
          set {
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
        private static readonly pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;
        private pb::ByteString clientId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString ClientId {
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
        private static readonly string ClientNameDefaultValue = "";
        private string clientName_;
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

        /// <summary>Field number for the "client_ip" field.</summary>
        public const int ClientIpFieldNumber = 5;
        private global::Pb.Net.AddrIp clientIp_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Net.AddrIp ClientIp {
          // No default instance is substituted, so this returns null while the field is unset and
          // callers must check for null.
          get { return clientIp_; }
          set {
            // Unlike the string and byte setters, null is accepted here and acts as clearing the
            // field.
            clientIp_ = value;
          }
        }

        /// <summary>Field number for the "installer_metadata" field.</summary>
        public const int InstallerMetadataFieldNumber = 6;
        private global::Pb.CmnSys.Packages.Installer installerMetadata_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Packages.Installer InstallerMetadata {
          // Also returns null when unset; serialization, hashing and merging test the backing
          // field for null directly.
          get { return installerMetadata_; }
          set {
            installerMetadata_ = value;
          }
        }

        /// <summary>Field number for the "upgrade_status" field.</summary>
        public const int UpgradeStatusFieldNumber = 7;
        private static readonly uint UpgradeStatusDefaultValue = 0;
        private uint upgradeStatus_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint UpgradeStatus {
          // Reads bit 1; with the bit clear the default 0 is returned, whatever value is left in
          // upgradeStatus_.
          get { if ((_hasBits0 & 1) != 0) { return upgradeStatus_; } else { return UpgradeStatusDefaultValue; } }
          set {
            // Setting the bit marks the field present even when the value equals the default, so
            // an explicit 0 is still serialized.
            _hasBits0 |= 1;
            upgradeStatus_ = value;
          }
        }
        /// <summary>Gets whether the "upgrade_status" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasUpgradeStatus {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "upgrade_status" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearUpgradeStatus() {
          // Only the presence bit is cleared; the stale value stays in upgradeStatus_ but is
          // hidden by the getter.
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 8;
        private static readonly int ErrorDefaultValue = 0;
        private int error_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Error {
          // Uses bit 2 in the same way as UpgradeStatus; the default is 0 when the bit is clear.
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

        /// <summary>Field number for the "acc_client_bundled" field.</summary>
        public const int AccClientBundledFieldNumber = 9;
        private static readonly bool AccClientBundledDefaultValue = false;
        private bool accClientBundled_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool AccClientBundled {
          // Bit 4; reads false while the field is unset.
          get { if ((_hasBits0 & 4) != 0) { return accClientBundled_; } else { return AccClientBundledDefaultValue; } }
          set {
            _hasBits0 |= 4;
            accClientBundled_ = value;
          }
        }
        /// <summary>Gets whether the "acc_client_bundled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasAccClientBundled {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "acc_client_bundled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAccClientBundled() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "firmware_bundled" field.</summary>
        public const int FirmwareBundledFieldNumber = 10;
        private static readonly bool FirmwareBundledDefaultValue = false;
        private bool firmwareBundled_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool FirmwareBundled {
          // Bit 8; reads false while the field is unset.
          get { if ((_hasBits0 & 8) != 0) { return firmwareBundled_; } else { return FirmwareBundledDefaultValue; } }
          set {
            _hasBits0 |= 8;
            firmwareBundled_ = value;
          }
        }
        /// <summary>Gets whether the "firmware_bundled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasFirmwareBundled {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "firmware_bundled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearFirmwareBundled() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "wep_bundled" field.</summary>
        public const int WepBundledFieldNumber = 11;
        private static readonly bool WepBundledDefaultValue = false;
        private bool wepBundled_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool WepBundled {
          // Bit 16; reads false while the field is unset.
          get { if ((_hasBits0 & 16) != 0) { return wepBundled_; } else { return WepBundledDefaultValue; } }
          set {
            _hasBits0 |= 16;
            wepBundled_ = value;
          }
        }
        /// <summary>Gets whether the "wep_bundled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasWepBundled {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "wep_bundled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearWepBundled() {
          _hasBits0 &= ~16;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // A non-matching type becomes null through the as cast, so the typed Equals returns
          // false for it.
          return Equals(other as EventUserSiteUpgrade);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(EventUserSiteUpgrade other) {
          // A null argument is never equal; the reference check that follows is a shortcut for
          // comparing an instance with itself.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares through the getters, so an unset field and one set to its default value
          // compare as equal.
          if (UserId != other.UserId) return false;
          if (UserName != other.UserName) return false;
          if (ClientId != other.ClientId) return false;
          if (ClientName != other.ClientName) return false;
          // object.Equals handles null on either side, then falls back to the nested message's own
          // Equals.
          if (!object.Equals(ClientIp, other.ClientIp)) return false;
          if (!object.Equals(InstallerMetadata, other.InstallerMetadata)) return false;
          if (UpgradeStatus != other.UpgradeStatus) return false;
          if (Error != other.Error) return false;
          if (AccClientBundled != other.AccClientBundled) return false;
          if (FirmwareBundled != other.FirmwareBundled) return false;
          if (WepBundled != other.WepBundled) return false;
          // Unknown fields take part in equality, so two messages that differ only in unrecognized
          // input are not equal.
          return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts from 1 and XORs in the hash of each present field, so fields that are absent
          // add nothing to the result.
          int hash = 1;
          if (HasUserId) hash ^= UserId.GetHashCode();
          if (HasUserName) hash ^= UserName.GetHashCode();
          if (HasClientId) hash ^= ClientId.GetHashCode();
          if (HasClientName) hash ^= ClientName.GetHashCode();
          // Nested messages are tested on the backing field, as they have no Has property.
          if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
          if (installerMetadata_ != null) hash ^= InstallerMetadata.GetHashCode();
          if (HasUpgradeStatus) hash ^= UpgradeStatus.GetHashCode();
          if (HasError) hash ^= Error.GetHashCode();
          if (HasAccClientBundled) hash ^= AccClientBundled.GetHashCode();
          if (HasFirmwareBundled) hash ^= FirmwareBundled.GetHashCode();
          if (HasWepBundled) hash ^= WepBundled.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Produces a JSON-style text meant for diagnostics and logging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands this instance to the stream, which calls back into InternalWriteTo.
          output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Each tag is the field number shifted left by 3, plus the wire type; 10 is field 1,
          // shifted to 8, plus 2 for length-delimited data.
          if (HasUserId) {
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
          // Tag 42 is field 5, length-delimited; WriteMessage writes a length prefix and then the
          // nested message's bytes.
          if (clientIp_ != null) {
            output.WriteRawTag(42);
            output.WriteMessage(ClientIp);
          }
          if (installerMetadata_ != null) {
            output.WriteRawTag(50);
            output.WriteMessage(InstallerMetadata);
          }
          if (HasUpgradeStatus) {
            output.WriteRawTag(56);
            output.WriteUInt32(UpgradeStatus);
          }
          // Tag 64 is field 8 with varint wire type; WriteSInt32 uses zigzag encoding, so -1
          // becomes 1 and fits in one byte instead of the ten bytes a plain negative int32 would
          // use.
          if (HasError) {
            output.WriteRawTag(64);
            output.WriteSInt32(Error);
          }
          if (HasAccClientBundled) {
            output.WriteRawTag(72);
            output.WriteBool(AccClientBundled);
          }
          if (HasFirmwareBundled) {
            output.WriteRawTag(80);
            output.WriteBool(FirmwareBundled);
          }
          if (HasWepBundled) {
            output.WriteRawTag(88);
            output.WriteBool(WepBundled);
          }
          // Unknown fields are written last, after the known fields, so they survive a parse and
          // re-serialize round trip.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Must count exactly the bytes InternalWriteTo will write, since length prefixes for
          // nested messages depend on it.
          int size = 0;
          if (HasUserId) {
            // The leading 1 is the one-byte tag, which is enough because every field number here
            // is below 16; ComputeBytesSize includes the length prefix and the data.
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
          if (installerMetadata_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(InstallerMetadata);
          }
          if (HasUpgradeStatus) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UpgradeStatus);
          }
          if (HasError) {
            // Uses the zigzag size to match WriteSInt32; for example Error = -1 gives 1 + 1 = 2
            // bytes.
            size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Error);
          }
          if (HasAccClientBundled) {
            // A bool is always a one-byte varint, so each present flag adds exactly one tag byte
            // and one value byte.
            size += 1 + 1;
          }
          if (HasFirmwareBundled) {
            size += 1 + 1;
          }
          if (HasWepBundled) {
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(EventUserSiteUpgrade other) {
          // Merging from null is allowed and changes nothing.
          if (other == null) {
            return;
          }
          // Each present scalar or string in other overwrites the value here; absent ones leave
          // the current value as it is.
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
          // Nested messages are merged field by field rather than replaced; a missing one is
          // created first, so other's instance is never aliased.
          if (other.clientIp_ != null) {
            if (clientIp_ == null) {
              ClientIp = new global::Pb.Net.AddrIp();
            }
            ClientIp.MergeFrom(other.ClientIp);
          }
          if (other.installerMetadata_ != null) {
            if (installerMetadata_ == null) {
              InstallerMetadata = new global::Pb.CmnSys.Packages.Installer();
            }
            InstallerMetadata.MergeFrom(other.InstallerMetadata);
          }
          if (other.HasUpgradeStatus) {
            UpgradeStatus = other.UpgradeStatus;
          }
          if (other.HasError) {
            Error = other.Error;
          }
          if (other.HasAccClientBundled) {
            AccClientBundled = other.AccClientBundled;
          }
          if (other.HasFirmwareBundled) {
            FirmwareBundled = other.FirmwareBundled;
          }
          if (other.HasWepBundled) {
            WepBundled = other.WepBundled;
          }
          // Combines both unknown field sets, keeping this instance's entries and adding other's.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // The stream drives parsing and calls back into InternalMergeFrom; existing values are
          // merged into, not reset.
          input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current nested message's length
          // limit, which stops the loop.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Unrecognized tags, including known field numbers arriving with an unexpected wire
              // type, are stored rather than rejected.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                UserId = input.ReadBytes();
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
              // If field 5 appears more than once, each occurrence is merged into the same
              // instance instead of replacing it.
              case 42: {
                if (clientIp_ == null) {
                  ClientIp = new global::Pb.Net.AddrIp();
                }
                input.ReadMessage(ClientIp);
                break;
              }
              case 50: {
                if (installerMetadata_ == null) {
                  InstallerMetadata = new global::Pb.CmnSys.Packages.Installer();
                }
                input.ReadMessage(InstallerMetadata);
                break;
              }
              // Tag 56 is field 7 as a varint; a repeated occurrence overwrites the earlier value,
              // so the last one wins.
              case 56: {
                UpgradeStatus = input.ReadUInt32();
                break;
              }
              // Tag 64 is decoded with ReadSInt32 to undo the zigzag encoding used when writing.
              case 64: {
                Error = input.ReadSInt32();
                break;
              }
              case 72: {
                AccClientBundled = input.ReadBool();
                break;
              }
              case 80: {
                FirmwareBundled = input.ReadBool();
                break;
              }
              case 88: {
                WepBundled = input.ReadBool();
                break;
              }
            }
          }
        }
    }
}
