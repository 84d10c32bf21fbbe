/*
 * Defines three Protocol Buffers messages for appearance-info queries. The first is a single
 * record holding a source device Gid, a fixed64 source time, an object id and a generator id. The
 * second is a time-window query holding a Gid plus start and end times, and the third is a list
 * holding any number of the single records. Scalar fields track whether they are present in a
 * private bit mask, and the Gid sub-message is present when it is non-null; only present fields
 * are hashed, sized and written. Writing goes through WriteTo into InternalWriteTo, and parsing
 * goes through MergeFrom(CodedInputStream) or the static Parser into InternalMergeFrom, with
 * CalculateSize matching the written bytes exactly. Tags this schema does not handle are kept in
 * an unknown-field set and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Messages

  /// <summary>
  /// One appearance record; QueryAppearanceInfos carries any number of these as its repeated field
  /// 1.
  /// </summary>
  public sealed class QueryAppearanceInfo : pb::IMessage<QueryAppearanceInfo>
      , pb::IBufferMessage {
    /// <summary>
    /// Stays null until a tag that InternalMergeFrom does not handle is read, or until unknown
    /// fields are merged in; every null check below treats null as having no unknown data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser; the lambda gives it a fresh empty instance to merge each parsed payload into.
    /// </summary>
    private static readonly pb::MessageParser<QueryAppearanceInfo> _parser = new pb::MessageParser<QueryAppearanceInfo>(() => new QueryAppearanceInfo());

    /// <summary>
    /// Presence mask: bit 1 is SourceTime, bit 2 is SourceObjectId and bit 4 is GeneratorId.
    /// SourceDeviceGid has no bit because null already means absent.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<QueryAppearanceInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects this message from the file descriptor's list, so it depends on the order
      // in which CmnSysQueryReflection lists the messages.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryAppearanceInfo() {
    }

    /// <summary>
    /// Copies the presence mask together with the raw backing values, including values of cleared
    /// fields, which stay hidden because the getters check the mask; the Gid is cloned rather than
    /// shared.
    /// </summary>
    public QueryAppearanceInfo(QueryAppearanceInfo other) : this() {
      _hasBits0 = other._hasBits0;
      sourceDeviceGid_ = other.sourceDeviceGid_ != null ? other.sourceDeviceGid_.Clone() : null;
      sourceTime_ = other.sourceTime_;
      sourceObjectId_ = other.sourceObjectId_;
      generatorId_ = other.generatorId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueryAppearanceInfo Clone() {
      return new QueryAppearanceInfo(this);
    }

    /// <summary>Field number for the "SourceDeviceGid" field.</summary>
    public const int SourceDeviceGidFieldNumber = 1;
    private global::Pb.CmnSys.Gid sourceDeviceGid_;
    /// <summary>
    /// Assigning null marks the field absent; any other value is stored by reference.
    /// </summary>
    public global::Pb.CmnSys.Gid SourceDeviceGid {
      get { return sourceDeviceGid_; }
      set {
        sourceDeviceGid_ = value;
      }
    }

    /// <summary>Field number for the "SourceTime" field.</summary>
    public const int SourceTimeFieldNumber = 2;
    private readonly static ulong SourceTimeDefaultValue = 0UL;

    private ulong sourceTime_;
    public ulong SourceTime {
      // An unset field reads as 0 even if the backing field holds an older value: after SourceTime
      // = 5 and then ClearSourceTime(), the getter returns 0.
      get { if ((_hasBits0 & 1) != 0) { return sourceTime_; } else { return SourceTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        sourceTime_ = value;
      }
    }
    /// <summary>Gets whether the "SourceTime" field is set</summary>
    public bool HasSourceTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "SourceTime" field</summary>
    public void ClearSourceTime() {
      // Only the presence bit is dropped; the old value stays in sourceTime_ until the next set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "SourceObjectId" field.</summary>
    public const int SourceObjectIdFieldNumber = 3;
    private readonly static uint SourceObjectIdDefaultValue = 0;

    private uint sourceObjectId_;
    public uint SourceObjectId {
      // Same pattern on bit 2: an unset id reads as 0.
      get { if ((_hasBits0 & 2) != 0) { return sourceObjectId_; } else { return SourceObjectIdDefaultValue; } }
      set {
        _hasBits0 |= 2;
        sourceObjectId_ = value;
      }
    }
    /// <summary>Gets whether the "SourceObjectId" field is set</summary>
    public bool HasSourceObjectId {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "SourceObjectId" field</summary>
    public void ClearSourceObjectId() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "GeneratorId" field.</summary>
    public const int GeneratorIdFieldNumber = 4;
    private readonly static uint GeneratorIdDefaultValue = 0;

    private uint generatorId_;
    public uint GeneratorId {
      // Same pattern on bit 4.
      get { if ((_hasBits0 & 4) != 0) { return generatorId_; } else { return GeneratorIdDefaultValue; } }
      set {
        _hasBits0 |= 4;
        generatorId_ = value;
      }
    }
    /// <summary>Gets whether the "GeneratorId" field is set</summary>
    public bool HasGeneratorId {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "GeneratorId" field</summary>
    public void ClearGeneratorId() {
      _hasBits0 &= ~4;
    }

    public override bool Equals(object other) {
      return Equals(other as QueryAppearanceInfo);
    }

    public bool Equals(QueryAppearanceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so an unset field and one set to 0 compare equal;
      // object.Equals also handles one or both Gids being null.
      if (!object.Equals(SourceDeviceGid, other.SourceDeviceGid)) return false;
      if (SourceTime != other.SourceTime) return false;
      if (SourceObjectId != other.SourceObjectId) return false;
      if (GeneratorId != other.GeneratorId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are folded in. Because 0UL and 0u both hash to 0, a field set to 0
      // changes nothing and hashes the same as an unset one, which keeps the hash consistent with
      // Equals.
      if (sourceDeviceGid_ != null) hash ^= SourceDeviceGid.GetHashCode();
      if (HasSourceTime) hash ^= SourceTime.GetHashCode();
      if (HasSourceObjectId) hash ^= SourceObjectId.GetHashCode();
      if (HasGeneratorId) hash ^= GeneratorId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Emits present fields in ascending field number and then the unknown fields; each tag is
    /// (field number &lt;&lt; 3) | wire type.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (sourceDeviceGid_ != null) {
        // 10 = (1 << 3) | 2 means field 1, length-delimited, so WriteMessage prefixes the Gid's
        // bytes with their length.
        output.WriteRawTag(10);
        output.WriteMessage(SourceDeviceGid);
      }
      if (HasSourceTime) {
        // 17 = (2 << 3) | 1 means field 2 as fixed64, which is always eight bytes whatever the
        // value.
        output.WriteRawTag(17);
        output.WriteFixed64(SourceTime);
      }
      if (HasSourceObjectId) {
        // 24 = (3 << 3) | 0 means field 3 as a varint, so small ids take fewer bytes.
        output.WriteRawTag(24);
        output.WriteUInt32(SourceObjectId);
      }
      if (HasGeneratorId) {
        // 32 = (4 << 3) | 0 means field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteUInt32(GeneratorId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree with InternalWriteTo byte for byte. Each known tag costs one byte because every
    /// tag value is below 128.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (sourceDeviceGid_ != null) {
        // One tag byte plus the Gid's length prefix and body, which ComputeMessageSize returns
        // together.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceDeviceGid);
      }
      if (HasSourceTime) {
        // Fixed64 always takes 8 bytes, so SourceTime = 1 still costs 1 + 8 = 9 bytes.
        size += 1 + 8;
      }
      if (HasSourceObjectId) {
        // Varint length varies: an id of 100 takes 1 byte and 300 takes 2, so this field costs 2
        // or 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceObjectId);
      }
      if (HasGeneratorId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GeneratorId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Fields present in other overwrite this instance's values, absent ones leave it untouched,
    /// and a null argument does nothing.
    /// </summary>
    public void MergeFrom(QueryAppearanceInfo other) {
      if (other == null) {
        return;
      }
      // The incoming Gid is merged into a local one rather than assigned, and a new local Gid is
      // created first when none exists.
      if (other.sourceDeviceGid_ != null) {
        if (sourceDeviceGid_ == null) {
          SourceDeviceGid = new global::Pb.CmnSys.Gid();
        }
        SourceDeviceGid.MergeFrom(other.SourceDeviceGid);
      }
      if (other.HasSourceTime) {
        SourceTime = other.SourceTime;
      }
      if (other.HasSourceObjectId) {
        SourceObjectId = other.SourceObjectId;
      }
      if (other.HasGeneratorId) {
        GeneratorId = other.GeneratorId;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current limited region;
    /// a scalar tag seen twice keeps the last value.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags, including a known field number sent with a different wire type, are
            // stored here and written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second occurrence of field 1 merges into the Gid already read instead of replacing
            // it.
            if (sourceDeviceGid_ == null) {
              SourceDeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SourceDeviceGid);
            break;
          }
          case 17: {
            SourceTime = input.ReadFixed64();
            break;
          }
          case 24: {
            SourceObjectId = input.ReadUInt32();
            break;
          }
          case 32: {
            GeneratorId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Time-window query for one source device: a Gid plus StartTime and EndTime, both fixed64, with
  /// the same presence rules as the single record.
  /// </summary>
  public sealed class QueryAppearanceInfosRange : pb::IMessage<QueryAppearanceInfosRange>
      , pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<QueryAppearanceInfosRange> _parser = new pb::MessageParser<QueryAppearanceInfosRange>(() => new QueryAppearanceInfosRange());

    /// <summary>
    /// Presence mask: bit 1 is StartTime and bit 2 is EndTime.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<QueryAppearanceInfosRange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the same descriptor list, so it too depends on that order.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryAppearanceInfosRange() {
    }

    /// <summary>
    /// Copies the mask and raw values, and clones the Gid so the copy does not share it.
    /// </summary>
    public QueryAppearanceInfosRange(QueryAppearanceInfosRange other) : this() {
      _hasBits0 = other._hasBits0;
      sourceDeviceGid_ = other.sourceDeviceGid_ != null ? other.sourceDeviceGid_.Clone() : null;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueryAppearanceInfosRange Clone() {
      return new QueryAppearanceInfosRange(this);
    }

    /// <summary>Field number for the "SourceDeviceGid" field.</summary>
    public const int SourceDeviceGidFieldNumber = 1;
    private global::Pb.CmnSys.Gid sourceDeviceGid_;
    public global::Pb.CmnSys.Gid SourceDeviceGid {
      get { return sourceDeviceGid_; }
      set {
        sourceDeviceGid_ = value;
      }
    }

    /// <summary>Field number for the "StartTime" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private readonly static ulong StartTimeDefaultValue = 0UL;

    private ulong startTime_;
    public ulong StartTime {
      // An unset StartTime reads as 0 regardless of startTime_.
      get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "StartTime" field is set</summary>
    public bool HasStartTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "StartTime" field</summary>
    public void ClearStartTime() {
      // Only the bit is cleared; startTime_ keeps its old value but is hidden by the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "EndTime" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private readonly static ulong EndTimeDefaultValue = 0UL;

    private ulong endTime_;
    public ulong EndTime {
      get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "EndTime" field is set</summary>
    public bool HasEndTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "EndTime" field</summary>
    public void ClearEndTime() {
      _hasBits0 &= ~2;
    }

    public override bool Equals(object other) {
      return Equals(other as QueryAppearanceInfosRange);
    }

    public bool Equals(QueryAppearanceInfosRange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As in the single record, an unset time equals one set to 0.
      if (!object.Equals(SourceDeviceGid, other.SourceDeviceGid)) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are folded in; zero times add nothing, which matches Equals.
      if (sourceDeviceGid_ != null) hash ^= SourceDeviceGid.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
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
    /// Writes the Gid, then StartTime, then EndTime when present, and then the unknown fields.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (sourceDeviceGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SourceDeviceGid);
      }
      if (HasStartTime) {
        output.WriteRawTag(17);
        output.WriteFixed64(StartTime);
      }
      if (HasEndTime) {
        // 25 = (3 << 3) | 1 means field 3 as fixed64. QueryAppearanceInfo uses tag 24, a varint,
        // at the same field number.
        output.WriteRawTag(25);
        output.WriteFixed64(EndTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (sourceDeviceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceDeviceGid);
      }
      if (HasStartTime) {
        size += 1 + 8;
      }
      if (HasEndTime) {
        // Both times are fixed 9-byte entries, so a range with both times and no Gid is 18 bytes.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Same overwrite-if-present rule, and the Gid is merged rather than replaced.
    /// </summary>
    public void MergeFrom(QueryAppearanceInfosRange other) {
      if (other == null) {
        return;
      }
      if (other.sourceDeviceGid_ != null) {
        if (sourceDeviceGid_ == null) {
          SourceDeviceGid = new global::Pb.CmnSys.Gid();
        }
        SourceDeviceGid.MergeFrom(other.SourceDeviceGid);
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Same read loop as the single record; tag 0 ends it.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (sourceDeviceGid_ == null) {
              SourceDeviceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SourceDeviceGid);
            break;
          }
          case 17: {
            StartTime = input.ReadFixed64();
            break;
          }
          // Only tag 25 is accepted for field 3; a field 3 sent as a varint (tag 24) falls to
          // default and is kept as unknown.
          case 25: {
            EndTime = input.ReadFixed64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// List of QueryAppearanceInfo records as repeated field 1. The list object is created once and
  /// never reassigned, so callers add and remove records through QueryAppearanceInfos_.
  /// </summary>
  public sealed class QueryAppearanceInfos : pb::IMessage<QueryAppearanceInfos>
      , pb::IBufferMessage {
    private pb::UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<QueryAppearanceInfos> _parser = new pb::MessageParser<QueryAppearanceInfos>(() => new QueryAppearanceInfos());
    /// <summary>
    /// The codec is bound to tag 10, so each element is written as its own length-delimited field 1
    /// entry and parsed with QueryAppearanceInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Queries.QueryAppearanceInfo> _repeated_queryAppearanceInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.Queries.QueryAppearanceInfo.Parser);

    public static pb::MessageParser<QueryAppearanceInfos> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor's message list.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryAppearanceInfos() {
    }

    /// <summary>
    /// The list is cloned instead of shared, so later edits to either message's list do not affect
    /// the other.
    /// </summary>
    public QueryAppearanceInfos(QueryAppearanceInfos other) : this() {
      queryAppearanceInfos_ = other.queryAppearanceInfos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueryAppearanceInfos Clone() {
      return new QueryAppearanceInfos(this);
    }

    /// <summary>Field number for the "QueryAppearanceInfos" field.</summary>
    public const int QueryAppearanceInfos_FieldNumber = 1;
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Queries.QueryAppearanceInfo> queryAppearanceInfos_ = new pbc::RepeatedField<global::Pb.CmnSys.Queries.QueryAppearanceInfo>();
    /// <summary>
    /// There is no setter, and the readonly field keeps the list from ever being null.
    /// </summary>
    public pbc::RepeatedField<global::Pb.CmnSys.Queries.QueryAppearanceInfo> QueryAppearanceInfos_ {
      get { return queryAppearanceInfos_; }
    }

    public override bool Equals(object other) {
      return Equals(other as QueryAppearanceInfos);
    }

    public bool Equals(QueryAppearanceInfos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Elements are compared one by one in order, so the same records in a different order are
      // unequal.
      if(!queryAppearanceInfos_.Equals(other.queryAppearanceInfos_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always folded in, even when the list is empty.
      hash ^= queryAppearanceInfos_.GetHashCode();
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
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tag-10 entry per element; an empty list writes nothing.
      queryAppearanceInfos_.WriteTo(ref output, _repeated_queryAppearanceInfos_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Sums, for each element, a tag byte, a length prefix and the body: two records with 9-byte
      // bodies give 2 × (1 + 1 + 9) = 22 bytes.
      size += queryAppearanceInfos_.CalculateSize(_repeated_queryAppearanceInfos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(QueryAppearanceInfos other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the existing ones; matching records are neither combined
      // nor removed.
      queryAppearanceInfos_.Add(other.queryAppearanceInfos_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends one parsed record, so entries spread through the
            // stream accumulate in arrival order.
            queryAppearanceInfos_.AddEntriesFrom(ref input, _repeated_queryAppearanceInfos_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
