#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Messages

  public sealed partial class QueryFacetSearch : pb::IMessage<QueryFacetSearch>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser builds new instances through the parameterless constructor, so OnConstruction
    /// also runs for parsed messages.
    /// </summary>
    private static readonly pb::MessageParser<QueryFacetSearch> _parser = new pb::MessageParser<QueryFacetSearch>(() => new QueryFacetSearch());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 start_time, 2 end_time, 4 max_result_count, 8 scan_type, 16 interval_time.
    /// A new optional field needs the next free bit, used the same way in every accessor.
    /// </summary>
    private int _hasBits0;
    
    public static pb::MessageParser<QueryFacetSearch> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // This index is this message's position in the file descriptor's message list and has to
      // match the declaration order in the schema.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryFacetSearch() {
      OnConstruction();
    }

    partial void OnConstruction();

    public QueryFacetSearch(QueryFacetSearch other) : this() {
      _hasBits0 = other._hasBits0;
      // The lists are cloned so the copy and the original don't share list instances.
      searchDeviceGids_ = other.searchDeviceGids_.Clone();
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      maxResultCount_ = other.maxResultCount_;
      searchTags_ = other.searchTags_.Clone();
      scanType_ = other.scanType_;
      intervalTime_ = other.intervalTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueryFacetSearch Clone() {
      return new QueryFacetSearch(this);
    }

    /// <summary>Field number for the "search_device_gids" field.</summary>
    public const int SearchDeviceGidsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Gid> _repeated_searchDeviceGids_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.Gid.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Gid> searchDeviceGids_ = new pbc::RepeatedField<global::Pb.CmnSys.Gid>();
    /// <summary>
    // The device gids to gather for cloud search (may be empty)
    /// </summary>
    public pbc::RepeatedField<global::Pb.CmnSys.Gid> SearchDeviceGids {
      get { return searchDeviceGids_; }
    }
    
    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private static readonly ulong StartTimeDefaultValue = 0UL;

    private ulong startTime_;
    /// <summary>
    // Filter: only return events after this utc unix epoch time
    // This value is ONLY applied when scan_type == SCAN_WIDE
    // Default = 0
    /// </summary>
    public ulong StartTime {
      // While the bit is clear the getter returns the default even if startTime_ still holds an
      // older value. The Clear methods only drop the bit.
      get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the start_time field is set</summary>
    public bool HasStartTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    public void ClearStartTime() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private static readonly ulong EndTimeDefaultValue = 0UL;

    private ulong endTime_;
    /// <summary>
    // Filter: only return events before or up to this utc unix epoch time
    /// </summary>
    public ulong EndTime {
      get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the end_time field is set</summary>
    public bool HasEndTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    public void ClearEndTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "max_result_count" field.</summary>
    public const int MaxResultCountFieldNumber = 4;
    private static readonly uint MaxResultCountDefaultValue = 0;

    private uint maxResultCount_;
    /// <summary>
    // End search after this many results have been returned
    // This is a hint.  Servers may return many more results
    // Default = 0 (no limit)
    /// </summary>
    public uint MaxResultCount {
      get { if ((_hasBits0 & 4) != 0) { return maxResultCount_; } else { return MaxResultCountDefaultValue; } }
      set {
        _hasBits0 |= 4;
        maxResultCount_ = value;
      }
    }
    /// <summary>Gets whether the max_result_count field is set</summary>
    public bool HasMaxResultCount {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "max_result_count" field</summary>
    public void ClearMaxResultCount() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "search_tags" field.</summary>
    public const int SearchTagsFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Pb.Media.FacetTag> _repeated_searchTags_codec
        = pb::FieldCodec.ForMessage(42, global::Pb.Media.FacetTag.Parser);
    private readonly pbc::RepeatedField<global::Pb.Media.FacetTag> searchTags_ = new pbc::RepeatedField<global::Pb.Media.FacetTag>();
    /// <summary>
    // Filter: Only events containing the specifed tags is returned
    // Zero length is the "no filter" case
    // When using multiple tags, events match if they contain ANY of the tags
    // tag.value = count value = ignored if 0
    /// </summary>
    public pbc::RepeatedField<global::Pb.Media.FacetTag> SearchTags {
      get { return searchTags_; }
    }

    /// <summary>Field number for the "scan_type" field.</summary>
    public const int ScanTypeFieldNumber = 6;
    /// <summary>
    /// The default applies whenever the presence bit is clear, including after ClearScanType.
    /// </summary>
    private static readonly global::Pb.CmnSys.Queries.QuerySearchScanType ScanTypeDefaultValue = global::Pb.CmnSys.Queries.QuerySearchScanType.Unknown;

    private global::Pb.CmnSys.Queries.QuerySearchScanType scanType_;
    /// <summary>
    // Filter: specify how a recent occurances list was compiled
    // Overrides start_time filters since there's time information already
    /// </summary>
    public global::Pb.CmnSys.Queries.QuerySearchScanType ScanType {
      get { if ((_hasBits0 & 8) != 0) { return scanType_; } else { return ScanTypeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        scanType_ = value;
      }
    }
    /// <summary>Gets whether the scan_type field is set</summary>
    public bool HasScanType {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "scan_type" field</summary>
    public void ClearScanType() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "interval_time" field.</summary>
    public const int IntervalTimeFieldNumber = 7;
    private static readonly ulong IntervalTimeDefaultValue = 0UL;

    private ulong intervalTime_;
    /// <summary>
    // Only used for QUERY_SEARCH_SCAN_RECENT_OCCURANCES_LIST type
    // Used to skip facet metadata for events that are closer in time
    // than this value.  Example: 5000 (5 seconds) means metadata for an
    // event will be included only if the event time is at least 5 seconds 
    // more recent than the last event that a file started on
    // Default = 0; Add metadata for ALL events
    /// </summary>
    public ulong IntervalTime {
      get { if ((_hasBits0 & 16) != 0) { return intervalTime_; } else { return IntervalTimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        intervalTime_ = value;
      }
    }
    /// <summary>Gets whether the interval_time field is set</summary>
    public bool HasIntervalTime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "interval_time" field</summary>
    public void ClearIntervalTime() {
      _hasBits0 &= ~16;
    }

    public override bool Equals(object other) {
      return Equals(other as QueryFacetSearch);
    }

    public bool Equals(QueryFacetSearch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!searchDeviceGids_.Equals(other.searchDeviceGids_)) return false;
      // Comparison goes through the getters, so a field explicitly set to 0 equals an unset one,
      // even though the set field adds 9 bytes on the wire.
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (MaxResultCount != other.MaxResultCount) return false;
      if(!searchTags_.Equals(other.searchTags_)) return false;
      if (ScanType != other.ScanType) return false;
      if (IntervalTime != other.IntervalTime) return false;
      // Unknown fields count toward equality, so two messages with the same known fields but
      // different unknown data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= searchDeviceGids_.GetHashCode();
      // Adding only present fields stays consistent with Equals for the ulong fields, because 0UL
      // hashes to 0.
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasMaxResultCount) hash ^= MaxResultCount.GetHashCode();
      hash ^= searchTags_.GetHashCode();
      if (HasScanType) hash ^= ScanType.GetHashCode();
      if (HasIntervalTime) hash ^= IntervalTime.GetHashCode();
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
    /// Fields are written in field-number order with unknown fields last. Each optional field is
    /// written only when its presence bit is set, so explicit zeros are also sent.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      searchDeviceGids_.WriteTo(ref output, _repeated_searchDeviceGids_codec);
      if (HasStartTime) {
        output.WriteRawTag(17);
        output.WriteFixed64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(25);
        output.WriteFixed64(EndTime);
      }
      if (HasMaxResultCount) {
        output.WriteRawTag(32);
        output.WriteUInt32(MaxResultCount);
      }
      searchTags_.WriteTo(ref output, _repeated_searchTags_codec);
      if (HasScanType) {
        output.WriteRawTag(48);
        output.WriteEnum((int) ScanType);
      }
      if (HasIntervalTime) {
        output.WriteRawTag(57);
        output.WriteFixed64(IntervalTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += searchDeviceGids_.CalculateSize(_repeated_searchDeviceGids_codec);
      if (HasStartTime) {
        // One tag byte plus eight fixed bytes, whatever the value.
        size += 1 + 8;
      }
      if (HasEndTime) {
        size += 1 + 8;
      }
      if (HasMaxResultCount) {
        // The varint takes 1 to 5 bytes. For example, 300 needs 2 bytes, so the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxResultCount);
      }
      size += searchTags_.CalculateSize(_repeated_searchTags_codec);
      if (HasScanType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ScanType);
      }
      if (HasIntervalTime) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(QueryFacetSearch other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced. Merging a message into a copy of itself doubles both
      // lists.
      searchDeviceGids_.Add(other.searchDeviceGids_);
      // Scalars are copied only when the other message has them set, so unset fields never
      // overwrite values already present.
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasMaxResultCount) {
        MaxResultCount = other.MaxResultCount;
      }
      searchTags_.Add(other.searchTags_);
      if (other.HasScanType) {
        ScanType = other.ScanType;
      }
      if (other.HasIntervalTime) {
        IntervalTime = other.IntervalTime;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Tags are (field number &lt;&lt; 3) | wire type: 10 and 42 are length-delimited fields 1 and
    /// 5, 17, 25 and 57 are fixed64 fields 2, 3 and 7, 32 and 48 are varint fields 4 and 6.
    /// Changing a field's type in the schema changes its tag here.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. A repeated scalar tag overwrites
      // the earlier value, while repeated list entries keep appending.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept and written back out by InternalWriteTo, so newer fields
            // survive a parse and re-serialize round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            searchDeviceGids_.AddEntriesFrom(ref input, _repeated_searchDeviceGids_codec);
            break;
          }
          case 17: {
            StartTime = input.ReadFixed64();
            break;
          }
          case 25: {
            EndTime = input.ReadFixed64();
            break;
          }
          case 32: {
            MaxResultCount = input.ReadUInt32();
            break;
          }
          case 42: {
            searchTags_.AddEntriesFrom(ref input, _repeated_searchTags_codec);
            break;
          }
          case 48: {
            // The cast keeps numeric values that have no named member, so ScanType can hold a
            // value outside the declared enum.
            ScanType = (global::Pb.CmnSys.Queries.QuerySearchScanType) input.ReadEnum();
            break;
          }
          case 57: {
            IntervalTime = input.ReadFixed64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class QueryRecordingsAll : pb::IMessage<QueryRecordingsAll>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<QueryRecordingsAll> _parser = new pb::MessageParser<QueryRecordingsAll>(() => new QueryRecordingsAll());
    private pb::UnknownFieldSet _unknownFields;
    
    public static pb::MessageParser<QueryRecordingsAll> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // This index is this message's position in the file descriptor's message list, so it must
      // stay in step with the schema.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueryRecordingsAll() {
      OnConstruction();
    }

    partial void OnConstruction();

    public QueryRecordingsAll(QueryRecordingsAll other) : this() {
      // The Gid is cloned, so later changes to it in either message don't affect the other.
      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueryRecordingsAll Clone() {
      return new QueryRecordingsAll(this);
    }

    /// <summary>Field number for the "device_gid" field.</summary>
    public const int DeviceGidFieldNumber = 1;
    private global::Pb.CmnSys.Gid deviceGid_;
    /// <summary>
    // The device to retrieve recording metadata for
    /// </summary>
    public global::Pb.CmnSys.Gid DeviceGid {
      // Null means the field is absent. It is then skipped by InternalWriteTo, CalculateSize,
      // GetHashCode and MergeFrom.
      get { return deviceGid_; }
      set {
        deviceGid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as QueryRecordingsAll);
    }

    public bool Equals(QueryRecordingsAll other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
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
      if (deviceGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DeviceGid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (deviceGid_ != null) {
        // One tag byte plus the length prefix and body of the nested Gid.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(QueryRecordingsAll other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // The Gid is merged field by field into any existing instance rather than replacing it,
      // which keeps fields of the current Gid that the other one leaves unset.
      if (other.deviceGid_ != null) {
        if (deviceGid_ == null) {
          DeviceGid = new global::Pb.CmnSys.Gid();
        }
        DeviceGid.MergeFrom(other.DeviceGid);
      }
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
            // A repeated device_gid on the wire merges into the same instance instead of replacing
            // it, matching MergeFrom(QueryRecordingsAll).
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

  #endregion

}

#endregion Designer generated code
