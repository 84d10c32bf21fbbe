/*
 * Defines three nested messages: a GossipRecording holds a node id, a fixed-width receive
 * timestamp and an optional AppStateMap, and that map holds a list of AppStateMapEntry pairs, each
 * a bytes value plus a GossipTestUpdate message. Each type serializes, sizes, merges and parses
 * itself field by field through the Google.Protobuf buffer API, and the public WriteTo and
 * MergeFrom(CodedInputStream) calls route into those buffer methods. Presence is tracked per
 * field: bytes and message fields by a null reference, and the timestamp by a bit in _hasBits0.
 * The map is a plain list, so repeated or merged entries with the same key bytes are all kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Pb.CmnSys.GossipTest
{
  /// <summary>
  /// One recorded gossip arrival: which node it came from, when it was received, and the state map
  /// it carried.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class GossipRecording : pb::IMessage<GossipRecording>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory makes an empty instance, and parsing through Parser merges the input into that
    /// fresh object.
    /// </summary>
    private static readonly pb::MessageParser<GossipRecording> _parser = new pb::MessageParser<GossipRecording>(() => new GossipRecording());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 (value 1) records whether receive_timestamp_ms was assigned, because the uint field
    /// alone cannot tell "unset" apart from "set to 0".
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GossipRecording> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 1 is this message's position in the file's message list, so it must match where
      // GossipRecording sits in the schema.
      get { return global::Pb.CmnSys.GossipTest.CmnSysGossipTestReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GossipRecording() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GossipRecording(GossipRecording other) : this() {
      // Copying the bits carries over the timestamp's presence as well as its value.
      _hasBits0 = other._hasBits0;
      nodeId_ = other.nodeId_;
      receiveTimestampMs_ = other.receiveTimestampMs_;
      // The map is cloned rather than shared, so changes to the copy's map entries do not reach
      // the original.
      map_ = other.map_ != null ? other.map_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GossipRecording Clone() {
      return new GossipRecording(this);
    }

    /// <summary>Field number for the "node_id" field.</summary>
    public const int NodeIdFieldNumber = 1;
    /// <summary>
    /// Returned for an unset node id; HasNodeId is the only way to tell unset from "set to empty".
    /// </summary>
    private static readonly pb::ByteString NodeIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString nodeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString NodeId {
      get { return nodeId_ ?? NodeIdDefaultValue; }
      set {
        // A null value throws here. To make the field absent, use ClearNodeId instead of assigning
        // null.
        nodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "node_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNodeId {
      get { return nodeId_ != null; }
    }
    /// <summary>Clears the value of the "node_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNodeId() {
      // Null marks the field absent, so it is left out of writes and size counts.
      nodeId_ = null;
    }

    /// <summary>Field number for the "receive_timestamp_ms" field.</summary>
    public const int ReceiveTimestampMsFieldNumber = 2;
    /// <summary>
    /// Returned by the getter whenever bit 0 is clear.
    /// </summary>
    private static readonly uint ReceiveTimestampMsDefaultValue = 0;

    private uint receiveTimestampMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ReceiveTimestampMs {
      // The getter checks the bit, not the stored value. For example, after setting 500 and then
      // calling ClearReceiveTimestampMs, the getter returns 0 and HasReceiveTimestampMs is false,
      // while 500 still sits unused in the field.
      get { if ((_hasBits0 & 1) != 0) { return receiveTimestampMs_; } else { return ReceiveTimestampMsDefaultValue; } }
      set {
        // Setting any value, including 0, marks the field present, so an explicit 0 is still
        // written out.
        _hasBits0 |= 1;
        receiveTimestampMs_ = value;
      }
    }
    /// <summary>Gets whether the "receive_timestamp_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReceiveTimestampMs {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "receive_timestamp_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReceiveTimestampMs() {
      // Only the presence bit is cleared; the old value stays in receiveTimestampMs_ but is hidden
      // by the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "map" field.</summary>
    public const int MapFieldNumber = 3;
    /// <summary>
    /// A null value means the map is absent. Unlike NodeId, the setter accepts null, which is how
    /// the field is cleared.
    /// </summary>
    private global::Pb.CmnSys.GossipTest.AppStateMap map_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.GossipTest.AppStateMap Map {
      get { return map_; }
      set {
        map_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GossipRecording);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GossipRecording other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, and ByteString equality compares content. An unset
      // node id therefore equals one set to empty, and an unset timestamp equals one set to 0.
      if (NodeId != other.NodeId) return false;
      if (ReceiveTimestampMs != other.ReceiveTimestampMs) return false;
      // object.Equals treats two null maps as equal and otherwise uses AppStateMap's
      // entry-by-entry comparison.
      if (!object.Equals(Map, other.Map)) return false;
      // Unknown fields count too, so two messages that differ only in fields this type does not
      // recognise are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field. With nothing set and no unknown
      // fields, the result is 1.
      int hash = 1;
      if (HasNodeId) hash ^= NodeId.GetHashCode();
      if (HasReceiveTimestampMs) hash ^= ReceiveTimestampMs.GetHashCode();
      if (map_ != null) hash ^= Map.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style text of the fields for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, and absent ones are skipped entirely.
      if (HasNodeId) {
        // Tag 10 is (field 1 << 3) | wire type 2, a length-prefixed value.
        output.WriteRawTag(10);
        output.WriteBytes(NodeId);
      }
      if (HasReceiveTimestampMs) {
        // Tag 21 is (2 << 3) | 5, the fixed 32-bit wire type, so the value always takes four bytes
        // whatever its size.
        output.WriteRawTag(21);
        output.WriteFixed32(ReceiveTimestampMs);
      }
      if (map_ != null) {
        // Tag 26 is (3 << 3) | 2. The nested map is written with its length in front.
        output.WriteRawTag(26);
        output.WriteMessage(Map);
      }
      // Unknown fields read earlier are written back after the known ones, so passing a message
      // through this type keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo. Each tag here takes one byte because every
      // field number is below 16.
      int size = 0;
      if (HasNodeId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(NodeId);
      }
      if (HasReceiveTimestampMs) {
        // One tag byte plus four value bytes, whatever the timestamp's value.
        size += 1 + 4;
      }
      if (map_ != null) {
        // ComputeMessageSize includes the nested map's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Map);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GossipRecording other) {
      if (other == null) {
        return;
      }
      if (other.HasNodeId) {
        NodeId = other.NodeId;
      }
      if (other.HasReceiveTimestampMs) {
        ReceiveTimestampMs = other.ReceiveTimestampMs;
      }
      if (other.map_ != null) {
        // A fresh map is created before merging, so this message does not end up sharing other's
        // map object.
        if (map_ == null) {
          Map = new global::Pb.CmnSys.GossipTest.AppStateMap();
        }
        // AppStateMap merging appends entries, so both maps' entries end up in this one.
        Map.MergeFrom(other.Map);
      }
      // Other's unknown fields are added to this message's unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of this message's input. If a tag
      // repeats, the last node id or timestamp read is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so a later write re-emits them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            NodeId = input.ReadBytes();
            break;
          }
          case 21: {
            ReceiveTimestampMs = input.ReadFixed32();
            break;
          }
          case 26: {
            // An existing map is reused, so several occurrences of field 3 merge into one map
            // instead of the last one replacing the rest.
            if (map_ == null) {
              Map = new global::Pb.CmnSys.GossipTest.AppStateMap();
            }
            input.ReadMessage(Map);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a bytes value, First, with a GossipTestUpdate message, Second. AppStateMap holds a list
  /// of these.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class AppStateMapEntry : pb::IMessage<AppStateMapEntry>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AppStateMapEntry> _parser = new pb::MessageParser<AppStateMapEntry>(() => new AppStateMapEntry());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AppStateMapEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 2 must match this message's position in the file's message list.
      get { return global::Pb.CmnSys.GossipTest.CmnSysGossipTestReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMapEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMapEntry(AppStateMapEntry other) : this() {
      first_ = other.first_;
      // Second is cloned, so the copy can be changed without affecting the original's nested
      // message.
      second_ = other.second_ != null ? other.second_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMapEntry Clone() {
      return new AppStateMapEntry(this);
    }

    /// <summary>Field number for the "first" field.</summary>
    public const int FirstFieldNumber = 1;
    /// <summary>
    /// Returned when First is unset; only HasFirst tells an unset value apart from an empty one.
    /// </summary>
    private static readonly pb::ByteString FirstDefaultValue = pb::ByteString.Empty;

    private pb::ByteString first_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString First {
      get { return first_ ?? FirstDefaultValue; }
      set {
        // Assigning null throws here; use ClearFirst to make the field absent.
        first_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "first" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFirst {
      get { return first_ != null; }
    }
    /// <summary>Clears the value of the "first" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFirst() {
      first_ = null;
    }

    /// <summary>Field number for the "second" field.</summary>
    public const int SecondFieldNumber = 2;
    /// <summary>
    /// Null means Second is absent. The setter accepts null, so assigning null clears it.
    /// </summary>
    private global::Pb.CmnSys.GossipTest.GossipTestUpdate second_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.GossipTest.GossipTestUpdate Second {
      get { return second_; }
      set {
        second_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AppStateMapEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AppStateMapEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by content through the getter, so an unset First equals an empty one.
      if (First != other.First) return false;
      // Two null Seconds compare equal; otherwise the GossipTestUpdate equality decides.
      if (!object.Equals(Second, other.Second)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields add to the hash, which starts at 1.
      if (HasFirst) hash ^= First.GetHashCode();
      if (second_ != null) hash ^= Second.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasFirst) {
        // Tag 10 is (1 << 3) | 2: First is written as length-prefixed bytes.
        output.WriteRawTag(10);
        output.WriteBytes(First);
      }
      if (second_ != null) {
        // Tag 18 is (2 << 3) | 2: Second is written as a length-prefixed nested message.
        output.WriteRawTag(18);
        output.WriteMessage(Second);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo: one tag byte per present field, plus the length-prefixed body.
      int size = 0;
      if (HasFirst) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(First);
      }
      if (second_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Second);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AppStateMapEntry other) {
      // Does nothing for null. Otherwise First is overwritten only if other has it set, and Second
      // is merged rather than replaced.
      if (other == null) {
        return;
      }
      if (other.HasFirst) {
        First = other.First;
      }
      if (other.second_ != null) {
        // A new GossipTestUpdate is created before merging, so other's nested object is not
        // shared.
        if (second_ == null) {
          Second = new global::Pb.CmnSys.GossipTest.GossipTestUpdate();
        }
        Second.MergeFrom(other.Second);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Repeated tags follow the same rule as in GossipRecording: the last First read wins, and
      // each Second merges into the existing one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            First = input.ReadBytes();
            break;
          }
          case 18: {
            // Reusing an existing Second makes several occurrences of field 2 merge together.
            if (second_ == null) {
              Second = new global::Pb.CmnSys.GossipTest.GossipTestUpdate();
            }
            input.ReadMessage(Second);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A list of AppStateMapEntry items. Nothing indexes or deduplicates by First, so two entries
  /// with the same First bytes both stay, in the order they were added or read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class AppStateMap : pb::IMessage<AppStateMap>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<AppStateMap> _parser = new pb::MessageParser<AppStateMap>(() => new AppStateMap());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AppStateMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 3 must match this message's position in the file's message list.
      get { return global::Pb.CmnSys.GossipTest.CmnSysGossipTestReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMap(AppStateMap other) : this() {
      // entry_ is never null here, because it is readonly and set by its initializer. Cloning the
      // list also clones each entry message.
      entry_ = other.entry_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AppStateMap Clone() {
      return new AppStateMap(this);
    }

    /// <summary>Field number for the "entry" field.</summary>
    public const int EntryFieldNumber = 1;
    /// <summary>
    /// Bundles tag 10 with the entry parser. The same codec drives writing, size counting and
    /// reading of the list, so all three agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.GossipTest.AppStateMapEntry> _repeated_entry_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.GossipTest.AppStateMapEntry.Parser);
    /// <summary>
    /// Readonly, so callers change the contents through Entry but cannot replace or null the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.GossipTest.AppStateMapEntry> entry_ = new pbc::RepeatedField<global::Pb.CmnSys.GossipTest.AppStateMapEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.GossipTest.AppStateMapEntry> Entry {
      get { return entry_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AppStateMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AppStateMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same entries in a different order make
      // the maps unequal.
      if(!entry_.Equals(other.entry_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= entry_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each entry is written as its own tag 10, then a length, then the entry's bytes. An empty
      // list writes nothing.
      entry_.WriteTo(ref output, _repeated_entry_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Adds, for every entry, one tag byte, its length prefix and its body.
      size += entry_.CalculateSize(_repeated_entry_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AppStateMap other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without matching on First. For example,
      // merging [A', B] into [A], where A and A' share First bytes, gives [A, A', B].
      entry_.Add(other.entry_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Each occurrence of tag 10 adds entries to the end of the list, so entries spread across
      // the input are gathered in the order they were read.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            entry_.AddEntriesFrom(ref input, _repeated_entry_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
