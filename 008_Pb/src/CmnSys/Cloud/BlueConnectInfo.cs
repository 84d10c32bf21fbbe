/*
 * Holds one message's fields with explicit presence, reads them from the protocol buffer wire
 * format, writes them back to it, and supports merging, deep copying, equality and hashing. Scalar
 * fields record presence in the _hasBits0 mask, while the string fields, the bytes field and the
 * nested ServerGid message count as present when their backing field is not null. Parsing enters
 * through Parser or MergeFrom(CodedInputStream), which lead to InternalMergeFrom. Serialization
 * enters through WriteTo, which leads to InternalWriteTo, and CalculateSize must report exactly
 * the bytes InternalWriteTo emits. Tags the parser does not match are kept in _unknownFields and
 * written back after the known fields.
 */
using pb = global::Google.Protobuf;

namespace Pb.CmnSys.Cloud {
  /// <summary>
  /// Sealed, so no subclass can add fields that Equals, CalculateSize and the wire methods would
  /// miss.
  /// </summary>
  public sealed class BlueConnectInfo : Google.Protobuf.IMessage<BlueConnectInfo>, Google.Protobuf.IMessage, System.IEquatable<BlueConnectInfo>, Google.Protobuf.IDeepCloneable<BlueConnectInfo>, Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds an empty instance each time, so every parse merges wire
    /// data into an object with all fields absent.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<BlueConnectInfo> _parser = new Google.Protobuf.MessageParser<BlueConnectInfo>(() => new BlueConnectInfo());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not match; it stays null until the first such
    /// field is read, and hashing, sizing and writing check for null before using it.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the scalar fields: 1 State, 2 ClaimType, 4 IsCloudTalker, 8 Reachable, 16
    /// Connected, 32 LastConnectedTime, 64 RalnonoReachable. String, bytes and message fields use no
    /// bit; a null backing field marks them absent. A new scalar field needs the next free bit,
    /// here 128.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<BlueConnectInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Takes position 0 of the file descriptor's message list, so that index has to stay matched
      // to this message's place in the list.
      get { return global::Pb.CmnSys.Cloud.CmnSysCloudReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BlueConnectInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BlueConnectInfo(BlueConnectInfo other) : this() {
      _hasBits0 = other._hasBits0;
      state_ = other.state_;
      serverGid_ = other.serverGid_ != null ? other.serverGid_.Clone() : null;
      claimType_ = other.claimType_;
      capabilities_ = other.capabilities_;
      isCloudTalker_ = other.isCloudTalker_;
      reachable_ = other.reachable_;
      connected_ = other.connected_;
      region_ = other.region_;
      wepVersion_ = other.wepVersion_;
      lastConnectedTime_ = other.lastConnectedTime_;
      ralnonoReachable_ = other.ralnonoReachable_;
      unityOrgId_ = other.unityOrgId_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BlueConnectInfo Clone() {
      // Same deep copy as the copy constructor; each call returns a new instance.
      return new BlueConnectInfo(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// Value that State reports while bit 1 is clear.
    /// </summary>
    private static readonly int StateDefaultValue = 0;

    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int State {
      // Example: on a new instance State is 0 and HasState is false. After State = 0 the value is
      // still 0, but HasState is true, so InternalWriteTo emits tag 8 followed by a zero byte.
      get { if ((_hasBits0 & 1) != 0) { return state_; } else { return StateDefaultValue; } }
      set {
        // Presence is set even for the default value, so an explicit 0 is written and survives a
        // round trip.
        _hasBits0 |= 1;
        state_ = value;
      }
    }
    /// <summary>Gets whether the "state" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasState {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "state" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearState() {
      // Only the bit is cleared and state_ keeps its old value, but the getter, the hash and the
      // writer all go through the bit and ignore it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "server_gid" field.</summary>
    public const int ServerGidFieldNumber = 2;
    /// <summary>
    /// Presence of this nested message is its null-ness; it has no bit and no Has or Clear member.
    /// </summary>
    private global::Pb.CmnSys.Gid serverGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ServerGid {
      // Returns null when the field is absent rather than an empty instance, so callers must check
      // before using it.
      get { return serverGid_; }
      set {
        // No null check, so assigning null makes the field absent.
        serverGid_ = value;
      }
    }

    /// <summary>Field number for the "claim_type" field.</summary>
    public const int ClaimTypeFieldNumber = 3;
    private static readonly int ClaimTypeDefaultValue = 0;

    private int claimType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ClaimType {
      // Same presence pattern as State, using bit 2.
      get { if ((_hasBits0 & 2) != 0) { return claimType_; } else { return ClaimTypeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        claimType_ = value;
      }
    }
    /// <summary>Gets whether the "claim_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClaimType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "claim_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClaimType() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "capabilities" field.</summary>
    public const int CapabilitiesFieldNumber = 4;
    /// <summary>
    /// Returned while the field is absent, so the getter never yields null.
    /// </summary>
    private static readonly pb::ByteString CapabilitiesDefaultValue = pb::ByteString.Empty;

    private pb::ByteString capabilities_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Capabilities {
      // Absent and explicitly empty both read as empty here; only HasCapabilities tells them
      // apart.
      get { return capabilities_ ?? CapabilitiesDefaultValue; }
      set {
        // Null is refused, so ClearCapabilities is the only way back to absent.
        capabilities_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "capabilities" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCapabilities {
      // An empty ByteString still counts as set and is written as tag 34 with length 0.
      get { return capabilities_ != null; }
    }
    /// <summary>Clears the value of the "capabilities" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCapabilities() {
      capabilities_ = null;
    }

    /// <summary>Field number for the "is_cloud_talker" field.</summary>
    public const int IsCloudTalkerFieldNumber = 5;
    private static readonly bool IsCloudTalkerDefaultValue = false;

    private bool isCloudTalker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsCloudTalker {
      // Uses bit 4. An unset flag reads false, just like one set to false, so use HasIsCloudTalker
      // to tell them apart.
      get { if ((_hasBits0 & 4) != 0) { return isCloudTalker_; } else { return IsCloudTalkerDefaultValue; } }
      set {
        _hasBits0 |= 4;
        isCloudTalker_ = value;
      }
    }
    /// <summary>Gets whether the "is_cloud_talker" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsCloudTalker {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_cloud_talker" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsCloudTalker() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "reachable" field.</summary>
    public const int ReachableFieldNumber = 6;
    private static readonly bool ReachableDefaultValue = false;

    private bool reachable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Reachable {
      // Uses bit 8, with the same pattern as IsCloudTalker.
      get { if ((_hasBits0 & 8) != 0) { return reachable_; } else { return ReachableDefaultValue; } }
      set {
        _hasBits0 |= 8;
        reachable_ = value;
      }
    }
    /// <summary>Gets whether the "reachable" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReachable {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "reachable" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReachable() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "connected" field.</summary>
    public const int ConnectedFieldNumber = 7;
    private static readonly bool ConnectedDefaultValue = false;

    private bool connected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Connected {
      // Uses bit 16, with the same pattern as IsCloudTalker.
      get { if ((_hasBits0 & 16) != 0) { return connected_; } else { return ConnectedDefaultValue; } }
      set {
        _hasBits0 |= 16;
        connected_ = value;
      }
    }
    /// <summary>Gets whether the "connected" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasConnected {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "connected" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearConnected() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 8;
    private static readonly string RegionDefaultValue = "";

    private string region_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Region {
      // An absent field reads as an empty string. Assigning an empty string makes HasRegion true
      // and writes tag 66 with length 0.
      get { return region_ ?? RegionDefaultValue; }
      set {
        // Null throws here instead of clearing; call ClearRegion to make the field absent.
        region_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "region" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRegion {
      get { return region_ != null; }
    }
    /// <summary>Clears the value of the "region" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRegion() {
      region_ = null;
    }

    /// <summary>Field number for the "wep_version" field.</summary>
    public const int WepVersionFieldNumber = 9;
    private static readonly string WepVersionDefaultValue = "";

    private string wepVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string WepVersion {
      // Same null-based presence as Region: an absent value reads empty, and null is refused.
      get { return wepVersion_ ?? WepVersionDefaultValue; }
      set {
        wepVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "wep_version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWepVersion {
      get { return wepVersion_ != null; }
    }
    /// <summary>Clears the value of the "wep_version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWepVersion() {
      wepVersion_ = null;
    }

    /// <summary>Field number for the "last_connected_time" field.</summary>
    public const int LastConnectedTimeFieldNumber = 10;
    private static readonly ulong LastConnectedTimeDefaultValue = 0UL;

    private ulong lastConnectedTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong LastConnectedTime {
      // Uses bit 32. The value is written as an unsigned varint, which takes 1 to 10 bytes
      // depending on its size.
      get { if ((_hasBits0 & 32) != 0) { return lastConnectedTime_; } else { return LastConnectedTimeDefaultValue; } }
      set {
        _hasBits0 |= 32;
        lastConnectedTime_ = value;
      }
    }
    /// <summary>Gets whether the "last_connected_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLastConnectedTime {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "last_connected_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLastConnectedTime() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "ralnono_reachable" field.</summary>
    public const int RalnonoReachableFieldNumber = 11;
    private static readonly bool RalnonoReachableDefaultValue = false;

    private bool ralnonoReachable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool RalnonoReachable {
      // Uses bit 64, with the same pattern as the other bool fields.
      get { if ((_hasBits0 & 64) != 0) { return ralnonoReachable_; } else { return RalnonoReachableDefaultValue; } }
      set {
        _hasBits0 |= 64;
        ralnonoReachable_ = value;
      }
    }
    /// <summary>Gets whether the "ralnono_reachable" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRalnonoReachable {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "ralnono_reachable" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRalnonoReachable() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "unity_org_id" field.</summary>
    public const int UnityOrgIdFieldNumber = 12;
    private static readonly string UnityOrgIdDefaultValue = "";

    private string unityOrgId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UnityOrgId {
      // Same null-based presence as Region.
      get { return unityOrgId_ ?? UnityOrgIdDefaultValue; }
      set {
        unityOrgId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "unity_org_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUnityOrgId {
      get { return unityOrgId_ != null; }
    }
    /// <summary>Clears the value of the "unity_org_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUnityOrgId() {
      unityOrgId_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a BlueConnectInfo, or null, becomes null through the as cast and so
      // compares unequal.
      return Equals(other as BlueConnectInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BlueConnectInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an absent scalar equals one explicitly set
      // to its default: State unset and State = 0 both compare as 0.
      if (State != other.State) return false;
      // object.Equals treats two null ServerGid values as equal and otherwise calls Gid's own
      // Equals.
      if (!object.Equals(ServerGid, other.ServerGid)) return false;
      if (ClaimType != other.ClaimType) return false;
      // ByteString's == operator compares contents, not references.
      if (Capabilities != other.Capabilities) return false;
      if (IsCloudTalker != other.IsCloudTalker) return false;
      if (Reachable != other.Reachable) return false;
      if (Connected != other.Connected) return false;
      if (Region != other.Region) return false;
      if (WepVersion != other.WepVersion) return false;
      if (LastConnectedTime != other.LastConnectedTime) return false;
      if (RalnonoReachable != other.RalnonoReachable) return false;
      if (UnityOrgId != other.UnityOrgId) return false;
      // Unknown fields count as well, so two messages that differ only in unrecognized data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent fields add nothing.
      int hash = 1;
      if (HasState) hash ^= State.GetHashCode();
      if (serverGid_ != null) hash ^= ServerGid.GetHashCode();
      if (HasClaimType) hash ^= ClaimType.GetHashCode();
      if (HasCapabilities) hash ^= Capabilities.GetHashCode();
      if (HasIsCloudTalker) hash ^= IsCloudTalker.GetHashCode();
      if (HasReachable) hash ^= Reachable.GetHashCode();
      if (HasConnected) hash ^= Connected.GetHashCode();
      // Only present fields are hashed, so values left behind after a Clear call do not change the
      // result.
      if (HasRegion) hash ^= Region.GetHashCode();
      if (HasWepVersion) hash ^= WepVersion.GetHashCode();
      if (HasLastConnectedTime) hash ^= LastConnectedTime.GetHashCode();
      if (HasRalnonoReachable) hash ^= RalnonoReachable.GetHashCode();
      if (HasUnityOrgId) hash ^= UnityOrgId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Hands off to the buffer-based writer, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
      // Each tag byte is the field number shifted left by three, ORed with the wire type. Tag 8 is
      // field 1 as a varint, and 18 is field 2 length-delimited (2 << 3 | 2). Every field number
      // here is 12 or less, so each tag fits in one byte.
      if (HasState) {
        output.WriteRawTag(8);
        output.WriteInt32(State);
      }
      // Presence is the null check; WriteMessage emits a length prefix and then ServerGid's own
      // fields.
      if (serverGid_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ServerGid);
      }
      if (HasClaimType) {
        output.WriteRawTag(24);
        output.WriteInt32(ClaimType);
      }
      if (HasCapabilities) {
        output.WriteRawTag(34);
        // Writes the length and then the raw bytes.
        output.WriteBytes(Capabilities);
      }
      if (HasIsCloudTalker) {
        output.WriteRawTag(40);
        // A bool is written as a one-byte varint, 0 or 1.
        output.WriteBool(IsCloudTalker);
      }
      if (HasReachable) {
        output.WriteRawTag(48);
        output.WriteBool(Reachable);
      }
      if (HasConnected) {
        output.WriteRawTag(56);
        output.WriteBool(Connected);
      }
      if (HasRegion) {
        output.WriteRawTag(66);
        output.WriteString(Region);
      }
      if (HasWepVersion) {
        output.WriteRawTag(74);
        output.WriteString(WepVersion);
      }
      if (HasLastConnectedTime) {
        // Tag 80 is 10 << 3 with wire type 0, a varint.
        output.WriteRawTag(80);
        output.WriteUInt64(LastConnectedTime);
      }
      if (HasRalnonoReachable) {
        output.WriteRawTag(88);
        output.WriteBool(RalnonoReachable);
      }
      if (HasUnityOrgId) {
        // Tag 98 is 12 << 3 | 2, a length-delimited string.
        output.WriteRawTag(98);
        output.WriteString(UnityOrgId);
      }
      // Unknown fields are written after all known fields, so data this class cannot interpret is
      // passed on.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly what InternalWriteTo writes, with the same presence checks field by
      // field. Any field added to one method needs the matching change in the other.
      int size = 0;
      if (HasState) {
        // The leading 1 is the single tag byte. ComputeInt32Size gives 1 for 0 to 127 and 10 for
        // any negative value, which is sign-extended to 64 bits, so State = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (serverGid_ != null) {
        // The message size includes its length prefix as well as the nested content.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerGid);
      }
      if (HasClaimType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClaimType);
      }
      if (HasCapabilities) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Capabilities);
      }
      if (HasIsCloudTalker) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (HasReachable) {
        size += 1 + 1;
      }
      if (HasConnected) {
        size += 1 + 1;
      }
      if (HasRegion) {
        // Counts the UTF-8 byte length plus its varint length prefix, not the number of
        // characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Region);
      }
      if (HasWepVersion) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WepVersion);
      }
      if (HasLastConnectedTime) {
        // Example: LastConnectedTime = 300 needs a 2-byte varint, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastConnectedTime);
      }
      if (HasRalnonoReachable) {
        size += 1 + 1;
      }
      if (HasUnityOrgId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnityOrgId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BlueConnectInfo other) {
      if (other == null) {
        return;
      }
      // Checks presence, not value, so an explicit 0 in other overwrites a nonzero State here.
      if (other.HasState) {
        State = other.State;
      }
      // The nested message is merged field by field rather than replaced. An empty Gid is created
      // first when this side has none, so values set only on this side survive.
      if (other.serverGid_ != null) {
        if (serverGid_ == null) {
          ServerGid = new global::Pb.CmnSys.Gid();
        }
        ServerGid.MergeFrom(other.ServerGid);
      }
      if (other.HasClaimType) {
        ClaimType = other.ClaimType;
      }
      if (other.HasCapabilities) {
        // The ByteString instance is shared with other; it is immutable.
        Capabilities = other.Capabilities;
      }
      if (other.HasIsCloudTalker) {
        IsCloudTalker = other.IsCloudTalker;
      }
      if (other.HasReachable) {
        Reachable = other.Reachable;
      }
      if (other.HasConnected) {
        Connected = other.Connected;
      }
      if (other.HasRegion) {
        Region = other.Region;
      }
      if (other.HasWepVersion) {
        WepVersion = other.WepVersion;
      }
      if (other.HasLastConnectedTime) {
        LastConnectedTime = other.LastConnectedTime;
      }
      if (other.HasRalnonoReachable) {
        RalnonoReachable = other.RalnonoReachable;
      }
      if (other.HasUnityOrgId) {
        UnityOrgId = other.UnityOrgId;
      }
      // Unknown fields from other are added to this instance's set.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      // Merges into the current values rather than resetting them, so parse into a new instance to
      // get only what the stream holds.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Only exact tag values match, so a known field number arriving with another wire type
        // falls to default and is kept as unknown. For example, tag 10 (field 1, length-delimited)
        // is not read into State.
        switch (tag) {
          default:
            // Keeps the field's raw data so InternalWriteTo can emit it again.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last occurrence wins.
            State = input.ReadInt32();
            break;
          }
          case 18: {
            // A second field 2 in the input is merged into the existing ServerGid rather than
            // replacing it.
            if (serverGid_ == null) {
              ServerGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ServerGid);
            break;
          }
          case 24: {
            ClaimType = input.ReadInt32();
            break;
          }
          case 34: {
            // The setter marks presence, so even a zero-length value read here makes
            // HasCapabilities true.
            Capabilities = input.ReadBytes();
            break;
          }
          case 40: {
            IsCloudTalker = input.ReadBool();
            break;
          }
          case 48: {
            Reachable = input.ReadBool();
            break;
          }
          case 56: {
            Connected = input.ReadBool();
            break;
          }
          case 66: {
            Region = input.ReadString();
            break;
          }
          case 74: {
            WepVersion = input.ReadString();
            break;
          }
          case 80: {
            LastConnectedTime = input.ReadUInt64();
            break;
          }
          case 88: {
            RalnonoReachable = input.ReadBool();
            break;
          }
          case 98: {
            // The reader decodes the string from UTF-8.
            UnityOrgId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
