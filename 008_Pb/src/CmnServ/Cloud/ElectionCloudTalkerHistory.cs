/*
 * Holds a history as an ordered list of ElectionInfo entries and converts it to and from the
 * protobuf binary format. Writing goes through WriteTo into InternalWriteTo, and CalculateSize
 * must report exactly the bytes that path emits. Reading goes through MergeFrom(CodedInputStream)
 * into InternalMergeFrom, which adds to what the object already holds rather than replacing it.
 * Tags the code does not recognise are kept in _unknownFields and written back after the known
 * fields. ElectionInfo tracks whether each field is set: ChangeId and IsLocal use bits in
 * _hasBits0, while ElectedServerId and LocalElectionData use null.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.Cloud {

  /// <summary>
  ///  Structure for the history of a local server that has elections at that time
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class ElectionCloudTalkerHistory : pb::IMessage<ElectionCloudTalkerHistory>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory builds an empty instance, which parsing
    /// then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ElectionCloudTalkerHistory> _parser = new pb::MessageParser<ElectionCloudTalkerHistory>(() => new ElectionCloudTalkerHistory());

    /// <summary>
    /// Stays null until a tag that is not recognised is read or merged in. Clone, Equals,
    /// GetHashCode, CalculateSize and InternalWriteTo all take it into account, so unrecognised
    /// data survives a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ElectionCloudTalkerHistory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the message type at position 2 of the file's descriptor; reflection and the JSON
      // output of ToString rely on this entry matching this class.
      get { return global::Pb.CmnServ.Cloud.CmnServCloudReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ElectionCloudTalkerHistory() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ElectionCloudTalkerHistory(ElectionCloudTalkerHistory other) : this() {
      // RepeatedField.Clone also clones message elements, so editing entries in the copy does not
      // change the source history.
      history_ = other.history_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ElectionCloudTalkerHistory Clone() {
      return new ElectionCloudTalkerHistory(this);
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), so each entry is written as its own
    /// tagged, length-prefixed record and read back with ElectionInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Types.ElectionInfo> _repeated_history_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Types.ElectionInfo.Parser);
    /// <summary>
    /// The list is readonly and never null, and History has no setter, so callers change the
    /// history by editing this list in place; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Types.ElectionInfo> history_ = new pbc::RepeatedField<global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Types.ElectionInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Types.ElectionInfo> History {
      get { return history_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload treats null as not
      // equal.
      return Equals(other as ElectionCloudTalkerHistory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ElectionCloudTalkerHistory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares entries pairwise in order, so the same entries in a
      // different order make the histories unequal.
      if(!history_.Equals(other.history_)) return false;
      // The static Equals accepts null on either side; two messages that differ only in
      // unrecognised fields are still unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the list hash with the unknown-field hash, which matches what Equals compares.
      hash ^= history_.GetHashCode();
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
      // WriteRawMessage sends the work to InternalWriteTo below through the buffer-based path.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Entries are written in list order, and unknown fields always follow them, so unrecognised
      // data read between entries ends up at the end when written again.
      history_.WriteTo(ref output, _repeated_history_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Must match InternalWriteTo byte for byte, because the result is used for length prefixes
      // when this message is nested. For an empty list with no unknown fields the size is 0.
      size += history_.CalculateSize(_repeated_history_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ElectionCloudTalkerHistory other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a 3-entry history into a 2-entry one gives 5
      // entries, and duplicates are not removed. A null argument is ignored.
      history_.Add(other.history_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Adds the parsed data to the current contents without clearing them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is stored rather than dropped, so it can be written out again
            // later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record adds one entry, so entries build up in the order they appear in
            // the stream.
            history_.AddEntriesFrom(ref input, _repeated_history_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ElectionCloudTalkerHistory message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static partial class Types {
      /// <summary>
      ///  Sent in bulk from a talker to its listener in its history
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public sealed partial class ElectionInfo : pb::IMessage<ElectionInfo>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Parser for the nested entry type; the history's codec uses it to read each entry.
        /// </summary>
        private static readonly pb::MessageParser<ElectionInfo> _parser = new pb::MessageParser<ElectionInfo>(() => new ElectionInfo());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit 1 marks ChangeId as set and bit 2 marks IsLocal as set; the other two fields use
        /// null instead.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<ElectionInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Pb.CmnServ.Cloud.ElectionCloudTalkerHistory.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ElectionInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ElectionInfo(ElectionInfo other) : this() {
          // The presence bits are copied along with the values, so the copy gives the same Has*
          // answers.
          _hasBits0 = other._hasBits0;
          changeId_ = other.changeId_;
          electedServerId_ = other.electedServerId_;
          isLocal_ = other.isLocal_;
          // The nested State is cloned so the copy does not share it with the source; null stays
          // null.
          localElectionData_ = other.localElectionData_ != null ? other.localElectionData_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ElectionInfo Clone() {
          return new ElectionInfo(this);
        }

        /// <summary>Field number for the "change_id" field.</summary>
        public const int ChangeIdFieldNumber = 1;
        private static readonly uint ChangeIdDefaultValue = 0;

        private uint changeId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint ChangeId {
          // While bit 1 is clear, the getter hides any stale stored value: set 7, then
          // ClearChangeId, and ChangeId reads 0 while HasChangeId is false.
          get { if ((_hasBits0 & 1) != 0) { return changeId_; } else { return ChangeIdDefaultValue; } }
          set {
            // Setting any value, 0 included, marks the field as set, so it is then written out.
            _hasBits0 |= 1;
            changeId_ = value;
          }
        }
        /// <summary>Gets whether the "change_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool HasChangeId {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "change_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearChangeId() {
          // Clears only the presence bit; changeId_ keeps its old number, but the getter hides it.
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "elected_server_id" field.</summary>
        public const int ElectedServerIdFieldNumber = 2;
        private static readonly pb::ByteString ElectedServerIdDefaultValue = pb::ByteString.Empty;

        private pb::ByteString electedServerId_;
        /// <summary>
        ///  possible null
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pb::ByteString ElectedServerId {
          // Never returns null: an unset field reads as an empty ByteString, so HasElectedServerId
          // is the only way to tell unset from set-but-empty.
          get { return electedServerId_ ?? ElectedServerIdDefaultValue; }
          set {
            // Null throws here, so ClearElectedServerId is the way to unset the field; setting an
            // empty ByteString still counts as set.
            electedServerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "elected_server_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool HasElectedServerId {
          get { return electedServerId_ != null; }
        }
        /// <summary>Clears the value of the "elected_server_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearElectedServerId() {
          // Null is the marker for "not set", and HasElectedServerId and the writer both check for
          // it.
          electedServerId_ = null;
        }

        /// <summary>Field number for the "is_local" field.</summary>
        public const int IsLocalFieldNumber = 3;
        private static readonly bool IsLocalDefaultValue = false;

        private bool isLocal_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool IsLocal {
          // While bit 2 is clear, the getter returns false whatever isLocal_ holds.
          get { if ((_hasBits0 & 2) != 0) { return isLocal_; } else { return IsLocalDefaultValue; } }
          set {
            // Even false marks the field as set, so it is written as an explicit false.
            _hasBits0 |= 2;
            isLocal_ = value;
          }
        }
        /// <summary>Gets whether the "is_local" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool HasIsLocal {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "is_local" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearIsLocal() {
          // Clears only bit 2; the stored flag stays but is hidden by the getter.
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "local_election_data" field.</summary>
        public const int LocalElectionDataFieldNumber = 4;
        /// <summary>
        /// This field has no presence bit: null means absent, the getter can return null, and
        /// setting null removes the field from the output.
        /// </summary>
        private global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State localElectionData_;
        /// <summary>
        ///  possible null
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State LocalElectionData {
          get { return localElectionData_; }
          set {
            localElectionData_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as ElectionInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(ElectionInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ChangeId != other.ChangeId) return false;
          // ByteString equality compares contents. Because the getters fill in defaults, an unset
          // field equals one set to the default here, for example unset ChangeId against ChangeId
          // 0, even though their Has* values differ.
          if (ElectedServerId != other.ElectedServerId) return false;
          if (IsLocal != other.IsLocal) return false;
          // object.Equals copes with null on either side, and two nulls count as equal.
          if (!object.Equals(LocalElectionData, other.LocalElectionData)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Only fields that are set add to the hash.
          if (HasChangeId) hash ^= ChangeId.GetHashCode();
          if (HasElectedServerId) hash ^= ElectedServerId.GetHashCode();
          if (HasIsLocal) hash ^= IsLocal.GetHashCode();
          if (localElectionData_ != null) hash ^= LocalElectionData.GetHashCode();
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
          // Each field is written only when set; tag 8 is field 1 as a varint.
          if (HasChangeId) {
            output.WriteRawTag(8);
            output.WriteUInt32(ChangeId);
          }
          if (HasElectedServerId) {
            // Tag 18 is field 2 with wire type 2, so WriteBytes puts a length prefix before the
            // bytes.
            output.WriteRawTag(18);
            output.WriteBytes(ElectedServerId);
          }
          if (HasIsLocal) {
            // Tag 24 is field 3 as a varint.
            output.WriteRawTag(24);
            output.WriteBool(IsLocal);
          }
          if (localElectionData_ != null) {
            // Tag 34 is field 4 with wire type 2; WriteMessage writes the nested message's length
            // before its bytes.
            output.WriteRawTag(34);
            output.WriteMessage(LocalElectionData);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (HasChangeId) {
            // One tag byte plus the varint: ChangeId 300 needs 2 varint bytes, so it adds 3.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChangeId);
          }
          if (HasElectedServerId) {
            // ComputeBytesSize already counts the length prefix: 4 bytes of data give 1 + 1 + 4 =
            // 6.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(ElectedServerId);
          }
          if (HasIsLocal) {
            // One tag byte plus one byte for the bool's varint, whether the value is true or
            // false.
            size += 1 + 1;
          }
          if (localElectionData_ != null) {
            // ComputeMessageSize counts the nested length prefix plus the State's own size.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalElectionData);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(ElectionInfo other) {
          if (other == null) {
            return;
          }
          // A scalar is overwritten only when the other entry has it set, so unset fields in the
          // other entry leave this one unchanged.
          if (other.HasChangeId) {
            ChangeId = other.ChangeId;
          }
          if (other.HasElectedServerId) {
            ElectedServerId = other.ElectedServerId;
          }
          if (other.HasIsLocal) {
            IsLocal = other.IsLocal;
          }
          if (other.localElectionData_ != null) {
            // Creates an empty State when this entry has none, then merges field by field, so
            // existing nested content is combined with the other's rather than replaced.
            if (localElectionData_ == null) {
              LocalElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State();
            }
            LocalElectionData.MergeFrom(other.LocalElectionData);
          }
          // Unknown fields from both entries are kept.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parsing adds to the current values; fields that are already set but missing from the
          // input keep their values.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Ends at the end of the input or of this entry's length-limited record.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // Going through the setter marks the field as set, so a parsed 0 is written back
                // as well.
                ChangeId = input.ReadUInt32();
                break;
              }
              case 18: {
                // A field that appears more than once keeps the last value read.
                ElectedServerId = input.ReadBytes();
                break;
              }
              case 24: {
                IsLocal = input.ReadBool();
                break;
              }
              case 34: {
                // When field 4 appears more than once, each occurrence merges into the same State
                // instead of replacing it.
                if (localElectionData_ == null) {
                  LocalElectionData = new global::Pb.CmnServ.Cloud.ElectionCloudTalkerState.Types.State();
                }
                // ReadMessage reads the length prefix and parses only that many bytes into the
                // State.
                input.ReadMessage(LocalElectionData);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion Designer generated code
}
