/*
 * Defines two Protocol Buffers message classes, built on Google.Protobuf, that carry query
 * parameters. The first holds a nested QueryContinuableState, a flags word and a bool; the second
 * holds a begin and an end 64-bit value plus the same flags word and bool. Each class records
 * which scalars were set in a private bit mask, so getters fall back to defaults, and sizing,
 * writing, hashing and merging skip fields never set. Reading goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, and writing goes through WriteTo into
 * InternalWriteTo. Unrecognized tags are kept and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Messages
  public sealed partial class QuerySystemEventsGreaterThanId : pb::IMessage<QuerySystemEventsGreaterThanId>
      , pb::IMessage
      , pb::IDeepCloneable<QuerySystemEventsGreaterThanId>
      , pb::IBufferMessage
      , global::System.IEquatable<QuerySystemEventsGreaterThanId> {
    /// <summary>
    /// Shared parser whose factory lambda creates a fresh, empty instance for every parse, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<QuerySystemEventsGreaterThanId> _parser = new pb::MessageParser<QuerySystemEventsGreaterThanId>(() => new QuerySystemEventsGreaterThanId());
    /// <summary>
    /// Holds fields read under tags this class does not handle; stays null until the first such
    /// field arrives, and every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit 1 marks LinkModeFlags as set and bit 2 marks bIncludeLinkedEvents.
    /// ContinuableState needs no bit because a non-null reference already means present.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<QuerySystemEventsGreaterThanId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 selects this message's entry from the file-level descriptor's message list; the
      // second class below uses 25.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[24]; }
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
    public QuerySystemEventsGreaterThanId() {
      // Partial hook; by C# rules the call disappears when no other part of the class supplies a
      // body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QuerySystemEventsGreaterThanId(QuerySystemEventsGreaterThanId other) : this() {
      // Copying the mask first keeps presence identical in the copy, including a cleared field
      // whose old value is still stored.
      _hasBits0 = other._hasBits0;
      // Deep-cloning the nested message keeps later edits on either copy from reaching the other;
      // a null source stays null.
      continuableState_ = other.continuableState_ != null ? other.continuableState_.Clone() : null;
      linkModeFlags_ = other.linkModeFlags_;
      bIncludeLinkedEvents_ = other.bIncludeLinkedEvents_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QuerySystemEventsGreaterThanId Clone() {
      return new QuerySystemEventsGreaterThanId(this);
    }

    /// <summary>Field number for the "ContinuableState" field.</summary>
    public const int ContinuableStateFieldNumber = 1;
    private global::Pb.CmnSys.Queries.QueryContinuableState continuableState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Queries.QueryContinuableState ContinuableState {
      get { return continuableState_; }
      set {
        // No null check: assigning null is how the nested field is removed, after which it is
        // neither sized nor written.
        continuableState_ = value;
      }
    }

    /// <summary>Field number for the "LinkModeFlags" field.</summary>
    public const int LinkModeFlagsFieldNumber = 2;
    private readonly static uint LinkModeFlagsDefaultValue = 0;

    private uint linkModeFlags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LinkModeFlags {
      // A clear bit hides whatever is stored, so after ClearLinkModeFlags the getter returns 0
      // even if linkModeFlags_ still holds, say, 7.
      get { if ((_hasBits0 & 1) != 0) { return linkModeFlags_; } else { return LinkModeFlagsDefaultValue; } }
      set {
        // Any assignment, even 0, marks the field present, so an explicit 0 is still written as
        // tag 16 plus one byte.
        _hasBits0 |= 1;
        linkModeFlags_ = value;
      }
    }
    /// <summary>Gets whether the "LinkModeFlags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLinkModeFlags {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "LinkModeFlags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLinkModeFlags() {
      // Only the bit is cleared; the stale value stays in linkModeFlags_ and is carried by the
      // copy constructor, but every reader goes through the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "bIncludeLinkedEvents" field.</summary>
    public const int BIncludeLinkedEventsFieldNumber = 3;
    private readonly static bool BIncludeLinkedEventsDefaultValue = false;

    private bool bIncludeLinkedEvents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BIncludeLinkedEvents {
      // Same rule as LinkModeFlags, using bit 2: unset reads as false.
      get { if ((_hasBits0 & 2) != 0) { return bIncludeLinkedEvents_; } else { return BIncludeLinkedEventsDefaultValue; } }
      set {
        // Setting false still marks the field present, so it is written as tag 24 followed by a
        // zero byte.
        _hasBits0 |= 2;
        bIncludeLinkedEvents_ = value;
      }
    }
    /// <summary>Gets whether the "bIncludeLinkedEvents" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBIncludeLinkedEvents {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "bIncludeLinkedEvents" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBIncludeLinkedEvents() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as QuerySystemEventsGreaterThanId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(QuerySystemEventsGreaterThanId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise defers to the nested message's Equals.
      if (!object.Equals(ContinuableState, other.ContinuableState)) return false;
      // Compared through the getters, so an unset field and one explicitly set to 0 are equal;
      // GetHashCode stays consistent because 0 hashes to 0.
      if (LinkModeFlags != other.LinkModeFlags) return false;
      if (BIncludeLinkedEvents != other.BIncludeLinkedEvents) return false;
      // Unrecognized fields count too, so two messages that differ only in unknown data are not
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part. XOR ignores order, so the result depends only
      // on which values are present.
      int hash = 1;
      if (continuableState_ != null) hash ^= ContinuableState.GetHashCode();
      // Only present fields contribute; with LinkModeFlags set to 5 and nothing else, hash is 1 ^
      // 5 = 4.
      if (HasLinkModeFlags) hash ^= LinkModeFlags.GetHashCode();
      if (HasBIncludeLinkedEvents) hash ^= BIncludeLinkedEvents.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage goes back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, each only when present, with unknown
      // fields last.
      if (continuableState_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type; WriteMessage adds
        // the length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(ContinuableState);
      }
      if (HasLinkModeFlags) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(LinkModeFlags);
      }
      if (HasBIncludeLinkedEvents) {
        // Tag 24 is (3 << 3) | 0: field 3 as a varint holding 0 or 1.
        output.WriteRawTag(24);
        output.WriteBool(BIncludeLinkedEvents);
      }
      if (_unknownFields != null) {
        // Unknown fields are written back in their original encoded form after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly what InternalWriteTo emits. Each tag costs one byte because every
      // field number here is below 16.
      int size = 0;
      if (continuableState_ != null) {
        // ComputeMessageSize counts the nested body plus its varint length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContinuableState);
      }
      if (HasLinkModeFlags) {
        // The varint grows with the value: 5 takes 1 byte, giving 2 in total, while 300 takes 2
        // bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LinkModeFlags);
      }
      if (HasBIncludeLinkedEvents) {
        // A bool always encodes as one byte, so the tag plus value is always 2.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(QuerySystemEventsGreaterThanId other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced, so subfields already set
      // here survive unless the source sets them.
      if (other.continuableState_ != null) {
        if (continuableState_ == null) {
          ContinuableState = new global::Pb.CmnSys.Queries.QueryContinuableState();
        }
        ContinuableState.MergeFrom(other.ContinuableState);
      }
      // Only scalars present in the source overwrite; an unset source field leaves this message's
      // value and presence bit alone.
      if (other.HasLinkModeFlags) {
        LinkModeFlags = other.LinkModeFlags;
      }
      if (other.HasBIncludeLinkedEvents) {
        BIncludeLinkedEvents = other.BIncludeLinkedEvents;
      }
      // The source's unknown fields are added to this message's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so values merge into this instance rather than
      // replacing it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with an unexpected wire
            // type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When tag 10 appears more than once, each occurrence merges into the same nested
            // instance.
            if (continuableState_ == null) {
              ContinuableState = new global::Pb.CmnSys.Queries.QueryContinuableState();
            }
            input.ReadMessage(ContinuableState);
            break;
          }
          case 16: {
            // A repeated scalar tag overwrites the earlier value, so the last occurrence wins, and
            // the setter marks the field present.
            LinkModeFlags = input.ReadUInt32();
            break;
          }
          case 24: {
            BIncludeLinkedEvents = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  public sealed partial class QuerySystemEventsStartTime : pb::IMessage<QuerySystemEventsStartTime>
      , pb::IMessage
      , pb::IDeepCloneable<QuerySystemEventsStartTime>
      , pb::IBufferMessage
      , global::System.IEquatable<QuerySystemEventsStartTime> {
    /// <summary>
    /// Same parser pattern as the first class: each parse starts from a new, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<QuerySystemEventsStartTime> _parser = new pb::MessageParser<QuerySystemEventsStartTime>(() => new QuerySystemEventsStartTime());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit 1 is timeBegin, 2 is timeEnd, 4 is LinkModeFlags and 8 is
    /// bIncludeLinkedEvents.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<QuerySystemEventsStartTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 selects this message's entry from the same file-level descriptor list.
      get { return global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor.MessageTypes[25]; }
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
    public QuerySystemEventsStartTime() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QuerySystemEventsStartTime(QuerySystemEventsStartTime other) : this() {
      // Every field here is a scalar, so a plain copy of the mask and values makes an independent
      // copy; only the unknown fields need cloning.
      _hasBits0 = other._hasBits0;
      timeBegin_ = other.timeBegin_;
      timeEnd_ = other.timeEnd_;
      linkModeFlags_ = other.linkModeFlags_;
      bIncludeLinkedEvents_ = other.bIncludeLinkedEvents_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QuerySystemEventsStartTime Clone() {
      return new QuerySystemEventsStartTime(this);
    }

    /// <summary>Field number for the "timeBegin" field.</summary>
    public const int TimeBeginFieldNumber = 1;
    /// <summary>
    /// Unset reads as 0 through the getter; presence is told apart only by HasTimeBegin.
    /// </summary>
    private readonly static ulong TimeBeginDefaultValue = 0UL;

    private ulong timeBegin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TimeBegin {
      get { if ((_hasBits0 & 1) != 0) { return timeBegin_; } else { return TimeBeginDefaultValue; } }
      set {
        // Marks presence even for 0, so an explicit 0 is still written as a full 8-byte value.
        _hasBits0 |= 1;
        timeBegin_ = value;
      }
    }
    /// <summary>Gets whether the "timeBegin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTimeBegin {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "timeBegin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTimeBegin() {
      // Clears only the bit; timeBegin_ keeps its old value hidden behind the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "timeEnd" field.</summary>
    public const int TimeEndFieldNumber = 2;
    private readonly static ulong TimeEndDefaultValue = 0UL;

    private ulong timeEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TimeEnd {
      // Uses bit 2, independent of timeBegin, so either bound can be set without the other.
      get { if ((_hasBits0 & 2) != 0) { return timeEnd_; } else { return TimeEndDefaultValue; } }
      set {
        _hasBits0 |= 2;
        timeEnd_ = value;
      }
    }
    /// <summary>Gets whether the "timeEnd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTimeEnd {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "timeEnd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTimeEnd() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "LinkModeFlags" field.</summary>
    public const int LinkModeFlagsFieldNumber = 3;
    private readonly static uint LinkModeFlagsDefaultValue = 0;

    private uint linkModeFlags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LinkModeFlags {
      // Bit 4 here, whereas the first class keeps LinkModeFlags under bit 1.
      get { if ((_hasBits0 & 4) != 0) { return linkModeFlags_; } else { return LinkModeFlagsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        linkModeFlags_ = value;
      }
    }
    /// <summary>Gets whether the "LinkModeFlags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLinkModeFlags {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "LinkModeFlags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLinkModeFlags() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "bIncludeLinkedEvents" field.</summary>
    public const int BIncludeLinkedEventsFieldNumber = 4;
    private readonly static bool BIncludeLinkedEventsDefaultValue = false;

    private bool bIncludeLinkedEvents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BIncludeLinkedEvents {
      // Bit 8 here; unset reads as false.
      get { if ((_hasBits0 & 8) != 0) { return bIncludeLinkedEvents_; } else { return BIncludeLinkedEventsDefaultValue; } }
      set {
        _hasBits0 |= 8;
        bIncludeLinkedEvents_ = value;
      }
    }
    /// <summary>Gets whether the "bIncludeLinkedEvents" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBIncludeLinkedEvents {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "bIncludeLinkedEvents" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBIncludeLinkedEvents() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QuerySystemEventsStartTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(QuerySystemEventsStartTime other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getters, so unset fields and fields explicitly set to their defaults
      // compare equal.
      if (TimeBegin != other.TimeBegin) return false;
      if (TimeEnd != other.TimeEnd) return false;
      if (LinkModeFlags != other.LinkModeFlags) return false;
      if (BIncludeLinkedEvents != other.BIncludeLinkedEvents) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are folded in; a present 0 adds 0, which keeps hashing consistent with
      // Equals.
      if (HasTimeBegin) hash ^= TimeBegin.GetHashCode();
      if (HasTimeEnd) hash ^= TimeEnd.GetHashCode();
      if (HasLinkModeFlags) hash ^= LinkModeFlags.GetHashCode();
      if (HasBIncludeLinkedEvents) hash ^= BIncludeLinkedEvents.GetHashCode();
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasTimeBegin) {
        // Tag 9 is (1 << 3) | 1: field 1 with the fixed 64-bit wire type, always 8 bytes whatever
        // the value.
        output.WriteRawTag(9);
        output.WriteFixed64(TimeBegin);
      }
      if (HasTimeEnd) {
        // Tag 17 is (2 << 3) | 1: field 2 as fixed 64-bit.
        output.WriteRawTag(17);
        output.WriteFixed64(TimeEnd);
      }
      if (HasLinkModeFlags) {
        // Tag 24 means field 3, a varint, which here holds LinkModeFlags; in the first class the
        // same tag carries the bool, so the two messages are not interchangeable on the wire.
        output.WriteRawTag(24);
        output.WriteUInt32(LinkModeFlags);
      }
      if (HasBIncludeLinkedEvents) {
        // Tag 32 is (4 << 3) | 0: field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteBool(BIncludeLinkedEvents);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasTimeBegin) {
        // A fixed64 always costs the tag byte plus 8, so 9 bytes even for 0; with both bounds set
        // that is 18 bytes.
        size += 1 + 8;
      }
      if (HasTimeEnd) {
        size += 1 + 8;
      }
      if (HasLinkModeFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LinkModeFlags);
      }
      if (HasBIncludeLinkedEvents) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(QuerySystemEventsStartTime other) {
      // A null source is a no-op, just as in the first class.
      if (other == null) {
        return;
      }
      // Each bound is copied only when present in the source, so merging a message that sets only
      // timeEnd keeps this timeBegin.
      if (other.HasTimeBegin) {
        TimeBegin = other.TimeBegin;
      }
      if (other.HasTimeEnd) {
        TimeEnd = other.TimeEnd;
      }
      if (other.HasLinkModeFlags) {
        LinkModeFlags = other.LinkModeFlags;
      }
      if (other.HasBIncludeLinkedEvents) {
        BIncludeLinkedEvents = other.BIncludeLinkedEvents;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input; unknown tags fall to the default
      // branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // ReadFixed64 consumes exactly 8 bytes, and the setter marks bit 1.
            TimeBegin = input.ReadFixed64();
            break;
          }
          case 17: {
            TimeEnd = input.ReadFixed64();
            break;
          }
          case 24: {
            LinkModeFlags = input.ReadUInt32();
            break;
          }
          case 32: {
            // The last occurrence of tag 32 wins, and the setter marks bit 8.
            BIncludeLinkedEvents = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
