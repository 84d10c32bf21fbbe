/*
 * Defines two protocol buffer message classes: ClusterInfo, a flat record of byte-string, string
 * and integer fields plus one nested VersionGv, each with explicit presence, and ClusterMergeData,
 * a list of GetEntriesRsp messages. Both share one round trip: Parser builds an empty instance,
 * InternalMergeFrom reads tags into fields, and CalculateSize and InternalWriteTo emit only the
 * fields that are set, in field-number order. Tags neither class recognizes are kept in
 * _unknownFields and written back out. Clone, MergeFrom, Equals, GetHashCode, size and write all
 * walk the same field list, so a new field has to be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.CodeDom.Compiler;
using sc = global::System.Collections;
using sd = global::System.Diagnostics;
using st = global::System;

namespace Pb.CmnServ.Cluster {

  #region Messages

  /// <summary>
  ///Need a copy because generation/token could change, plus merge key should not be the same as cluster key
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  [scg::GeneratedCode("protoc", null)]
  public sealed partial class ClusterInfo : pb::IMessage<ClusterInfo>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory hands each parse a fresh, empty ClusterInfo, so parsing never
    /// reuses or mutates an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<ClusterInfo> _parser = new pb::MessageParser<ClusterInfo>(() => new ClusterInfo());
    /// <summary>
    /// Holds fields read from the wire whose tags match no case below; it stays null until the
    /// first such tag, and every null check on it below relies on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bitmask for the one value-type field; bit 0 (value 1) marks Generation as set,
    /// because a ulong cannot use null to mean unset the way the reference-typed fields do.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "server_uuid" field.</summary>
    public const int ServerUuidFieldNumber = 1;
    /// <summary>
    /// The reference-typed fields below use null for "not set"; these defaults are only what the
    /// getters return in that case, and are never stored in the backing field.
    /// </summary>
    private readonly static pb::ByteString ServerUuidDefaultValue = pb::ByteString.Empty;
    private pb::ByteString serverUuid_;
    /// <summary>Field number for the "cluster_id" field.</summary>
    public const int ClusterIdFieldNumber = 2;
    private readonly static pb::ByteString ClusterIdDefaultValue = pb::ByteString.Empty;
    private pb::ByteString clusterId_;
    /// <summary>Field number for the "cluster_token" field.</summary>
    public const int ClusterTokenFieldNumber = 3;
    private readonly static pb::ByteString ClusterTokenDefaultValue = pb::ByteString.Empty;
    private pb::ByteString clusterToken_;
    /// <summary>Field number for the "cluster_master_key" field.</summary>
    public const int ClusterMasterKeyFieldNumber = 4;
    private readonly static pb::ByteString ClusterMasterKeyDefaultValue = pb::ByteString.Empty;
    private pb::ByteString clusterMasterKey_;
    /// <summary>Field number for the "generation" field.</summary>
    public const int GenerationFieldNumber = 5;
    /// <summary>
    /// Returned by the Generation getter whenever bit 0 of _hasBits0 is clear, so an unset
    /// Generation reads as 0.
    /// </summary>
    private readonly static ulong GenerationDefaultValue = 0UL;
    private ulong generation_;
    /// <summary>Field number for the "server_name" field.</summary>
    public const int ServerNameFieldNumber = 6;
    private readonly static string ServerNameDefaultValue = "";
    private string serverName_;
    /// <summary>Field number for the "cluster_name" field.</summary>
    public const int ClusterNameFieldNumber = 7;
    private readonly static string ClusterNameDefaultValue = "";
    private string clusterName_;
    /// <summary>Field number for the "id_clock" field.</summary>
    public const int IdClockFieldNumber = 8;
    private readonly static pb::ByteString IdClockDefaultValue = pb::ByteString.Empty;
    private pb::ByteString idClock_;
    /// <summary>Field number for the "joined_version" field.</summary>
    public const int JoinedVersionFieldNumber = 9;
    /// <summary>
    /// No default constant and no Has/Clear pair: presence of this nested message is simply
    /// joinedVersion_ being non-null.
    /// </summary>
    private global::Pb.CmnSys.VersionGv joinedVersion_;
    /// <summary>Field number for the "data_collection_id" field.</summary>
    public const int DataCollectionIdFieldNumber = 10;
    private readonly static pb::ByteString DataCollectionIdDefaultValue = pb::ByteString.Empty;
    private pb::ByteString dataCollectionId_;
    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClusterInfo> Parser { get { return _parser; } }

    /// <summary>Gets the message descriptor.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in CmnServClusterReflection's
      // descriptor; reordering the messages there would mismatch the indexes here and in
      // ClusterMergeData.
      get { return global::Pb.CmnServ.Cluster.CmnServClusterReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterInfo(ClusterInfo other) : this() {
      // Copying the bitmask carries over whether Generation was set, not only its value, so a
      // clone reports the same HasGeneration.
      _hasBits0 = other._hasBits0;
      // ByteString and string are immutable, so sharing the references with the source is enough
      // for an independent copy.
      serverUuid_ = other.serverUuid_;
      clusterId_ = other.clusterId_;
      clusterToken_ = other.clusterToken_;
      clusterMasterKey_ = other.clusterMasterKey_;
      generation_ = other.generation_;
      serverName_ = other.serverName_;
      clusterName_ = other.clusterName_;
      idClock_ = other.idClock_;
      // The nested message is mutable, so it is cloned rather than shared; otherwise merging into
      // the clone's JoinedVersion would also change the source.
      joinedVersion_ = other.joinedVersion_ != null ? other.joinedVersion_.Clone() : null;
      dataCollectionId_ = other.dataCollectionId_;
      // Unknown fields are cloned too, keeping fields this class doesn't know about intact in the
      // copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterInfo Clone() {
      return new ClusterInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString ServerUuid {
      // An unset field reads as the empty ByteString, so callers cannot tell unset from empty
      // through this getter; HasServerUuid is the only way.
      get { return serverUuid_ ?? ServerUuidDefaultValue; }
      set {
        // CheckNotNull throws on null, so assigning null cannot clear the field; use
        // ClearServerUuid for that. The same rule holds for every byte and string setter below.
        serverUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasServerUuid {
      // True even when the stored value is empty, because presence is tested by reference and not
      // by length.
      get { return serverUuid_ != null; }
    }
    /// <summary>Clears the value of the "server_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearServerUuid() {
      serverUuid_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString ClusterId {
      get { return clusterId_ ?? ClusterIdDefaultValue; }
      set {
        clusterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cluster_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasClusterId {
      get { return clusterId_ != null; }
    }
    /// <summary>Clears the value of the "cluster_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearClusterId() {
      clusterId_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString ClusterToken {
      get { return clusterToken_ ?? ClusterTokenDefaultValue; }
      set {
        clusterToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cluster_token" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasClusterToken {
      get { return clusterToken_ != null; }
    }
    /// <summary>Clears the value of the "cluster_token" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearClusterToken() {
      clusterToken_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString ClusterMasterKey {
      get { return clusterMasterKey_ ?? ClusterMasterKeyDefaultValue; }
      set {
        clusterMasterKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cluster_master_key" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasClusterMasterKey {
      get { return clusterMasterKey_ != null; }
    }
    /// <summary>Clears the value of the "cluster_master_key" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearClusterMasterKey() {
      clusterMasterKey_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ulong Generation {
      // Reads through the bitmask: if bit 0 is clear the stale generation_ value is ignored and 0
      // is returned.
      get { if ((_hasBits0 & 1) != 0) { return generation_; } else { return GenerationDefaultValue; } }
      set {
        // Setting, even to 0, marks the field present, so an explicit 0 is still written to the
        // wire.
        _hasBits0 |= 1;
        generation_ = value;
      }
    }
    /// <summary>Gets whether the "generation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasGeneration {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "generation" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearGeneration() {
      // Clears only bit 0; generation_ keeps its old value but is unreachable until the next set.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public string ServerName {
      get { return serverName_ ?? ServerNameDefaultValue; }
      set {
        serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasServerName {
      get { return serverName_ != null; }
    }
    /// <summary>Clears the value of the "server_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearServerName() {
      serverName_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public string ClusterName {
      get { return clusterName_ ?? ClusterNameDefaultValue; }
      set {
        clusterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cluster_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasClusterName {
      get { return clusterName_ != null; }
    }
    /// <summary>Clears the value of the "cluster_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearClusterName() {
      clusterName_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString IdClock {
      get { return idClock_ ?? IdClockDefaultValue; }
      set {
        idClock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "id_clock" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasIdClock {
      get { return idClock_ != null; }
    }
    /// <summary>Clears the value of the "id_clock" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearIdClock() {
      idClock_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.VersionGv JoinedVersion {
      // Returns null when unset, unlike the other getters, so callers must check for null before
      // reading through it.
      get { return joinedVersion_; }
      set {
        // No null check here: assigning null is how this field is cleared, and it then drops out
        // of size, write and hash.
        joinedVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pb::ByteString DataCollectionId {
      get { return dataCollectionId_ ?? DataCollectionIdDefaultValue; }
      set {
        dataCollectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "data_collection_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool HasDataCollectionId {
      get { return dataCollectionId_ != null; }
    }
    /// <summary>Clears the value of the "data_collection_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void ClearDataCollectionId() {
      dataCollectionId_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns a non-ClusterInfo argument into null, which the typed overload reports
      // as not equal.
      return Equals(other as ClusterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool Equals(ClusterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so each ByteString pair is compared by content via its
      // equality operator and unset fields compare as their defaults.
      if (ServerUuid != other.ServerUuid) return false;
      if (ClusterId != other.ClusterId) return false;
      if (ClusterToken != other.ClusterToken) return false;
      if (ClusterMasterKey != other.ClusterMasterKey) return false;
      if (Generation != other.Generation) return false;
      if (ServerName != other.ServerName) return false;
      if (ClusterName != other.ClusterName) return false;
      if (IdClock != other.IdClock) return false;
      // object.Equals handles either side being null before calling the nested message's own
      // Equals.
      if (!object.Equals(JoinedVersion, other.JoinedVersion)) return false;
      if (DataCollectionId != other.DataCollectionId) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different extra tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields are folded with XOR, so the result does not depend on the order in which fields are
      // mixed in; only set fields contribute.
      int hash = 1;
      if (HasServerUuid) hash ^= ServerUuid.GetHashCode();
      if (HasClusterId) hash ^= ClusterId.GetHashCode();
      if (HasClusterToken) hash ^= ClusterToken.GetHashCode();
      if (HasClusterMasterKey) hash ^= ClusterMasterKey.GetHashCode();
      if (HasGeneration) hash ^= Generation.GetHashCode();
      if (HasServerName) hash ^= ServerName.GetHashCode();
      if (HasClusterName) hash ^= ClusterName.GetHashCode();
      if (HasIdClock) hash ^= IdClock.GetHashCode();
      if (joinedVersion_ != null) hash ^= JoinedVersion.GetHashCode();
      if (HasDataCollectionId) hash ^= DataCollectionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON rendering for debugging and display, as the DebuggerDisplay attribute
      // uses.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through IBufferMessage; this
      // overload holds no encoding logic of its own.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Only set fields are emitted, in ascending field-number order, which keeps the output in
      // the same order as CalculateSize counts it.
      if (HasServerUuid) {
        // Each tag is the field number shifted left by 3, ORed with the wire type: here (1 << 3) |
        // 2 = 10, type 2 meaning length-delimited bytes.
        output.WriteRawTag(10);
        output.WriteBytes(ServerUuid);
      }
      if (HasClusterId) {
        output.WriteRawTag(18);
        output.WriteBytes(ClusterId);
      }
      if (HasClusterToken) {
        output.WriteRawTag(26);
        output.WriteBytes(ClusterToken);
      }
      if (HasClusterMasterKey) {
        output.WriteRawTag(34);
        output.WriteBytes(ClusterMasterKey);
      }
      if (HasGeneration) {
        // Tag 40 is (5 << 3) | 0, wire type 0 being a varint, which matches the ulong field.
        output.WriteRawTag(40);
        output.WriteUInt64(Generation);
      }
      if (HasServerName) {
        output.WriteRawTag(50);
        output.WriteString(ServerName);
      }
      if (HasClusterName) {
        output.WriteRawTag(58);
        output.WriteString(ClusterName);
      }
      if (HasIdClock) {
        output.WriteRawTag(66);
        output.WriteBytes(IdClock);
      }
      if (joinedVersion_ != null) {
        // Tag 74 is (9 << 3) | 2: the nested message is written length-delimited like the byte
        // fields.
        output.WriteRawTag(74);
        output.WriteMessage(JoinedVersion);
      }
      if (HasDataCollectionId) {
        output.WriteRawTag(82);
        output.WriteBytes(DataCollectionId);
      }
      // Unknown fields go last, after all known fields, so a parsed message round-trips tags this
      // class does not model.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo; a field added to one method but not the
      // other gives a wrong length prefix when this message is nested.
      int size = 0;
      if (HasServerUuid) {
        // The leading 1 is the tag byte: every tag here is below 128, so it fits in one varint
        // byte. A 16-byte ServerUuid costs 1 tag + 1 length + 16 data = 18 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerUuid);
      }
      if (HasClusterId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClusterId);
      }
      if (HasClusterToken) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClusterToken);
      }
      if (HasClusterMasterKey) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClusterMasterKey);
      }
      if (HasGeneration) {
        // ulong values are varints, so their size grows with the value: Generation 300 takes 2
        // bytes, giving 1 + 2 = 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Generation);
      }
      if (HasServerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (HasClusterName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClusterName);
      }
      if (HasIdClock) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(IdClock);
      }
      if (joinedVersion_ != null) {
        // ComputeMessageSize counts the nested message's own size plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JoinedVersion);
      }
      if (HasDataCollectionId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(DataCollectionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void MergeFrom(ClusterInfo other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields set on the source are copied, and they overwrite this instance's values; unset
      // source fields leave existing values alone.
      if (other.HasServerUuid) {
        ServerUuid = other.ServerUuid;
      }
      if (other.HasClusterId) {
        ClusterId = other.ClusterId;
      }
      if (other.HasClusterToken) {
        ClusterToken = other.ClusterToken;
      }
      if (other.HasClusterMasterKey) {
        ClusterMasterKey = other.ClusterMasterKey;
      }
      if (other.HasGeneration) {
        Generation = other.Generation;
      }
      if (other.HasServerName) {
        ServerName = other.ServerName;
      }
      if (other.HasClusterName) {
        ClusterName = other.ClusterName;
      }
      if (other.HasIdClock) {
        IdClock = other.IdClock;
      }
      // The nested message is merged field by field rather than replaced, so fields set here but
      // unset in the source survive.
      if (other.joinedVersion_ != null) {
        if (joinedVersion_ == null) {
          JoinedVersion = new global::Pb.CmnSys.VersionGv();
        }
        JoinedVersion.MergeFrom(other.JoinedVersion);
      }
      if (other.HasDataCollectionId) {
        DataCollectionId = other.DataCollectionId;
      }
      // Unknown fields from both sides are combined instead of one replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below; parsing into a non-empty instance merges
      // rather than resets it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with a different wire
            // type, is stored in _unknownFields instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same scalar tag appears more than once, each read overwrites the last, so the
            // final occurrence wins.
            ServerUuid = input.ReadBytes();
            break;
          }
          case 18: {
            ClusterId = input.ReadBytes();
            break;
          }
          case 26: {
            ClusterToken = input.ReadBytes();
            break;
          }
          case 34: {
            ClusterMasterKey = input.ReadBytes();
            break;
          }
          case 40: {
            Generation = input.ReadUInt64();
            break;
          }
          case 50: {
            ServerName = input.ReadString();
            break;
          }
          case 58: {
            ClusterName = input.ReadString();
            break;
          }
          case 66: {
            IdClock = input.ReadBytes();
            break;
          }
          case 74: {
            // A repeated tag 74 merges into the message already read instead of replacing it,
            // matching MergeFrom's handling of this field.
            if (joinedVersion_ == null) {
              JoinedVersion = new global::Pb.CmnSys.VersionGv();
            }
            input.ReadMessage(JoinedVersion);
            break;
          }
          case 82: {
            DataCollectionId = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  [scg::GeneratedCode("protoc", null)]
  public sealed partial class ClusterMergeData : pb::IMessage<ClusterMergeData>
      , pb::IBufferMessage {
    /// <summary>
    /// Parser factory for ClusterMergeData, creating a fresh empty instance per parse just as
    /// ClusterInfo's does.
    /// </summary>
    private static readonly pb::MessageParser<ClusterMergeData> _parser = new pb::MessageParser<ClusterMergeData>(() => new ClusterMergeData());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Created once and readonly; the list is never replaced, only filled, cleared or appended to.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnServ.Consistency.GetEntriesRsp> consistencyEntries_ = new pbc::RepeatedField<global::Pb.CmnServ.Consistency.GetEntriesRsp>();
    /// <summary>Field number for the "consistency_entries" field.</summary>
    public const int ConsistencyEntriesFieldNumber = 1;
    /// <summary>
    /// Codec pairing tag 10, field 1 length-delimited, with the GetEntriesRsp parser, so each
    /// element is written and read as its own embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnServ.Consistency.GetEntriesRsp> _repeated_consistencyEntries_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnServ.Consistency.GetEntriesRsp.Parser);
    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClusterMergeData> Parser { get { return _parser; } }

    /// <summary>Gets the message descriptor.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in CmnServClusterReflection's descriptor.
      get { return global::Pb.CmnServ.Cluster.CmnServClusterReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterMergeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterMergeData(ClusterMergeData other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy's entries can be changed
      // without touching the source.
      consistencyEntries_ = other.consistencyEntries_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public ClusterMergeData Clone() {
      return new ClusterMergeData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnServ.Consistency.GetEntriesRsp> ConsistencyEntries {
      // There is no setter; callers change the contents through the returned list, which is the
      // same instance every time.
      get { return consistencyEntries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ClusterMergeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public bool Equals(ClusterMergeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-by-element comparison in order, so the same entries in a different order are not
      // equal.
      if(!consistencyEntries_.Equals(other.consistencyEntries_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike ClusterInfo's optional fields, the list always contributes, even when empty.
      hash ^= consistencyEntries_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tag-10 record per element, in list order; an empty list writes nothing.
      consistencyEntries_.WriteTo(ref output, _repeated_consistencyEntries_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Sums each element's tag byte, length prefix and body, using the same codec as the write
      // step.
      size += consistencyEntries_.CalculateSize(_repeated_consistencyEntries_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void MergeFrom(ClusterMergeData other) {
      if (other == null) {
        return;
      }
      // Repeated fields merge by appending, so merging two messages with 3 and 2 entries leaves 5,
      // and duplicates are kept.
      consistencyEntries_.Add(other.consistencyEntries_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record appends one parsed GetEntriesRsp, so entries already in the list
            // are kept and new ones follow them.
            consistencyEntries_.AddEntriesFrom(ref input, _repeated_consistencyEntries_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
