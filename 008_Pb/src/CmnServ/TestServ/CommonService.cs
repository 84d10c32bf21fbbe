/*
 * Defines two protobuf message types, VsMessagePerf and VsNetworkPerf, that carry unsigned send,
 * receive and byte counters, plus either three latency figures or a drop count. Each field records
 * whether it was set in one bit of a private int, _hasBits0. The getters, Has/Clear members,
 * equality, hashing, sizing, serialization and merging all read that bit to decide whether a field
 * counts. Serialization goes through the Google.Protobuf stream types into InternalWriteTo, and
 * parsing goes into InternalMergeFrom. Both methods walk the fields in ascending field-number
 * order and keep tags they do not recognise in _unknownFields, so those tags are written back out
 * unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnServ.TestServ
{
  public sealed partial class VsMessagePerf : pb::IMessage<VsMessagePerf>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared, stateless parser whose factory builds an empty VsMessagePerf for each ParseFrom
    /// call; all field state lives in the returned instance.
    /// </summary>
    private static readonly pb::MessageParser<VsMessagePerf> _parser = new pb::MessageParser<VsMessagePerf>(() => new VsMessagePerf());
    /// <summary>
    /// Holds any tag that InternalMergeFrom did not match, so it can be re-emitted by
    /// InternalWriteTo and counted by CalculateSize; stays null until such a tag is met.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit 1 is sent, 2 received, 4 bytes_sent, 8 bytes_received, 16 max, 32 avg and
    /// 64 dev latency, so a message with every field set has the value 127.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<VsMessagePerf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 into the MessageTypes list of the reflection descriptor; it must stay in step with
      // that descriptor's message order or reflection and JSON output will describe the wrong
      // type.
      get { return global::Pb.CmnServ.TestServ.CmnServTestServReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that forwards to the static descriptor, so code holding
      // only the interface sees the same metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VsMessagePerf() {
      // Partial hook; if no other part of the class implements OnConstruction, C# removes this
      // call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VsMessagePerf(VsMessagePerf other) : this() {
      // Copies the presence mask and every backing field raw, including values behind cleared
      // bits; the getters mask those, so the copy reads the same as the source. Chaining to this()
      // means OnConstruction also runs for copies.
      _hasBits0 = other._hasBits0;
      sent_ = other.sent_;
      received_ = other.received_;
      bytesSent_ = other.bytesSent_;
      bytesReceived_ = other.bytesReceived_;
      maxSafeDeliveryLatency_ = other.maxSafeDeliveryLatency_;
      avgSafeDeliveryLatency_ = other.avgSafeDeliveryLatency_;
      devSafeDeliveryLatency_ = other.devSafeDeliveryLatency_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VsMessagePerf Clone() {
      // Clone goes through the copy constructor, so presence bits survive: a field explicitly set
      // to 0 is still reported by HasSent on the clone.
      return new VsMessagePerf(this);
    }

    /// <summary>Field number for the "sent" field.</summary>
    public const int SentFieldNumber = 1;
    /// <summary>
    /// Value the getter returns while bit 1 is clear, so an unset Sent reads as 0 rather than any
    /// stale sent_.
    /// </summary>
    private readonly static uint SentDefaultValue = 0;

    private uint sent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Sent {
      // Returns sent_ only when bit 1 is set; after ClearSent the old sent_ stays in memory but is
      // hidden behind the default.
      get { if ((_hasBits0 & 1) != 0) { return sent_; } else { return SentDefaultValue; } }
      set {
        // Setting marks the field present even for 0, so Sent = 0 makes HasSent true and causes a
        // tag 8 with value 0 to be written.
        _hasBits0 |= 1;
        sent_ = value;
      }
    }
    /// <summary>Gets whether the "sent" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSent {
      // The only way to tell an explicit 0 from an unset field, since both read as 0 through Sent.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "sent" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSent() {
      // Only drops bit 1; sent_ keeps its old value, which is harmless because every reader goes
      // through the bit test.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "received" field.</summary>
    public const int ReceivedFieldNumber = 2;
    private readonly static uint ReceivedDefaultValue = 0;

    private uint received_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Received {
      // Same pattern with bit 2: Received reads 0 until the setter, MergeFrom or a tag 16 on input
      // sets the bit.
      get { if ((_hasBits0 & 2) != 0) { return received_; } else { return ReceivedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        received_ = value;
      }
    }
    /// <summary>Gets whether the "received" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReceived {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "received" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReceived() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "bytes_sent" field.</summary>
    public const int BytesSentFieldNumber = 3;
    private readonly static ulong BytesSentDefaultValue = 0UL;

    private ulong bytesSent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong BytesSent {
      // 64-bit counter guarded by bit 4; its wire form is a varint of up to ten bytes instead of
      // the five a uint can take.
      get { if ((_hasBits0 & 4) != 0) { return bytesSent_; } else { return BytesSentDefaultValue; } }
      set {
        _hasBits0 |= 4;
        bytesSent_ = value;
      }
    }
    /// <summary>Gets whether the "bytes_sent" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBytesSent {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "bytes_sent" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBytesSent() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "bytes_received" field.</summary>
    public const int BytesReceivedFieldNumber = 4;
    private readonly static ulong BytesReceivedDefaultValue = 0UL;

    private ulong bytesReceived_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong BytesReceived {
      get { if ((_hasBits0 & 8) != 0) { return bytesReceived_; } else { return BytesReceivedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        bytesReceived_ = value;
      }
    }
    /// <summary>Gets whether the "bytes_received" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBytesReceived {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "bytes_received" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBytesReceived() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "max_safe_delivery_latency" field.</summary>
    public const int MaxSafeDeliveryLatencyFieldNumber = 5;
    private readonly static uint MaxSafeDeliveryLatencyDefaultValue = 0;

    private uint maxSafeDeliveryLatency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxSafeDeliveryLatency {
      // Guarded by bit 16; like every field here it is a plain unsigned value, so negative
      // latencies cannot be carried.
      get { if ((_hasBits0 & 16) != 0) { return maxSafeDeliveryLatency_; } else { return MaxSafeDeliveryLatencyDefaultValue; } }
      set {
        _hasBits0 |= 16;
        maxSafeDeliveryLatency_ = value;
      }
    }
    /// <summary>Gets whether the "max_safe_delivery_latency" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMaxSafeDeliveryLatency {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "max_safe_delivery_latency" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMaxSafeDeliveryLatency() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "avg_safe_delivery_latency" field.</summary>
    public const int AvgSafeDeliveryLatencyFieldNumber = 6;
    private readonly static uint AvgSafeDeliveryLatencyDefaultValue = 0;

    private uint avgSafeDeliveryLatency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AvgSafeDeliveryLatency {
      get { if ((_hasBits0 & 32) != 0) { return avgSafeDeliveryLatency_; } else { return AvgSafeDeliveryLatencyDefaultValue; } }
      set {
        _hasBits0 |= 32;
        avgSafeDeliveryLatency_ = value;
      }
    }
    /// <summary>Gets whether the "avg_safe_delivery_latency" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAvgSafeDeliveryLatency {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "avg_safe_delivery_latency" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAvgSafeDeliveryLatency() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "dev_safe_delivery_latency" field.</summary>
    public const int DevSafeDeliveryLatencyFieldNumber = 7;
    private readonly static uint DevSafeDeliveryLatencyDefaultValue = 0;

    private uint devSafeDeliveryLatency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DevSafeDeliveryLatency {
      // Bit 64 is the highest one used, so _hasBits0 needs only the low seven bits for this type.
      get { if ((_hasBits0 & 64) != 0) { return devSafeDeliveryLatency_; } else { return DevSafeDeliveryLatencyDefaultValue; } }
      set {
        _hasBits0 |= 64;
        devSafeDeliveryLatency_ = value;
      }
    }
    /// <summary>Gets whether the "dev_safe_delivery_latency" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDevSafeDeliveryLatency {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "dev_safe_delivery_latency" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDevSafeDeliveryLatency() {
      _hasBits0 &= ~64;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or a different message type makes the cast yield null, which the typed overload
      // turns into false.
      return Equals(other as VsMessagePerf);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(VsMessagePerf other) {
      // Null check comes first, so x.Equals(null) is false rather than throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance short-cut; skips all field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares getter values, not presence bits, so a message with Sent set to 0 equals one
      // where Sent was never set.
      if (Sent != other.Sent) return false;
      if (Received != other.Received) return false;
      if (BytesSent != other.BytesSent) return false;
      if (BytesReceived != other.BytesReceived) return false;
      if (MaxSafeDeliveryLatency != other.MaxSafeDeliveryLatency) return false;
      if (AvgSafeDeliveryLatency != other.AvgSafeDeliveryLatency) return false;
      if (DevSafeDeliveryLatency != other.DevSafeDeliveryLatency) return false;
      // Unknown fields must also match; two messages with equal known fields but different unread
      // tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field, so an empty message without unknown fields
      // hashes to 1.
      int hash = 1;
      // Hashes only present fields, which stays consistent with Equals: a present 0 XORs in
      // 0.GetHashCode(), which is 0, leaving the hash as if the field were absent.
      if (HasSent) hash ^= Sent.GetHashCode();
      if (HasReceived) hash ^= Received.GetHashCode();
      if (HasBytesSent) hash ^= BytesSent.GetHashCode();
      if (HasBytesReceived) hash ^= BytesReceived.GetHashCode();
      if (HasMaxSafeDeliveryLatency) hash ^= MaxSafeDeliveryLatency.GetHashCode();
      if (HasAvgSafeDeliveryLatency) hash ^= AvgSafeDeliveryLatency.GetHashCode();
      if (HasDevSafeDeliveryLatency) hash ^= DevSafeDeliveryLatency.GetHashCode();
      // Only added when tags were kept, matching the unknown-field check in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter, which reads field
      // metadata from Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entry point for CodedOutputStream; WriteRawMessage hands control to InternalWriteTo below
      // through IBufferMessage.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes only present fields, in ascending field order. Each tag is field number shifted
      // left by three with wire type 0 (varint), so field 1 gives (1 << 3) | 0 = 8.
      if (HasSent) {
        output.WriteRawTag(8);
        output.WriteUInt32(Sent);
      }
      if (HasReceived) {
        output.WriteRawTag(16);
        output.WriteUInt32(Received);
      }
      if (HasBytesSent) {
        // Field 3 gives tag (3 << 3) | 0 = 24; the value is a 64-bit varint.
        output.WriteRawTag(24);
        output.WriteUInt64(BytesSent);
      }
      if (HasBytesReceived) {
        output.WriteRawTag(32);
        output.WriteUInt64(BytesReceived);
      }
      if (HasMaxSafeDeliveryLatency) {
        // Field 5 gives tag 40; an explicit 0 still costs two bytes, one for the tag and one for
        // the value.
        output.WriteRawTag(40);
        output.WriteUInt32(MaxSafeDeliveryLatency);
      }
      if (HasAvgSafeDeliveryLatency) {
        output.WriteRawTag(48);
        output.WriteUInt32(AvgSafeDeliveryLatency);
      }
      if (HasDevSafeDeliveryLatency) {
        output.WriteRawTag(56);
        output.WriteUInt32(DevSafeDeliveryLatency);
      }
      // Unknown tags go last, after all known fields, so their relative order among themselves is
      // kept but not their original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo, since the stream code sizes buffers and
      // length prefixes from this result.
      int size = 0;
      if (HasSent) {
        // Every tag here fits in one byte because all field numbers are below 16. Example: Sent =
        // 300 takes a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sent);
      }
      if (HasReceived) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Received);
      }
      if (HasBytesSent) {
        // ComputeUInt64Size ranges from 1 byte for 0 to 10 bytes for values of 2^63 or more.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BytesSent);
      }
      if (HasBytesReceived) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BytesReceived);
      }
      if (HasMaxSafeDeliveryLatency) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxSafeDeliveryLatency);
      }
      if (HasAvgSafeDeliveryLatency) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvgSafeDeliveryLatency);
      }
      if (HasDevSafeDeliveryLatency) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DevSafeDeliveryLatency);
      }
      // Absent unknown fields add nothing; present ones contribute their own encoded length.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(VsMessagePerf other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one; absent fields leave the current value and
      // bit untouched. Example: this has Sent 5, other has only Received 7, and the result has
      // Sent 5 and Received 7.
      if (other.HasSent) {
        Sent = other.Sent;
      }
      if (other.HasReceived) {
        Received = other.Received;
      }
      if (other.HasBytesSent) {
        BytesSent = other.BytesSent;
      }
      if (other.HasBytesReceived) {
        BytesReceived = other.BytesReceived;
      }
      if (other.HasMaxSafeDeliveryLatency) {
        MaxSafeDeliveryLatency = other.MaxSafeDeliveryLatency;
      }
      if (other.HasAvgSafeDeliveryLatency) {
        AvgSafeDeliveryLatency = other.AvgSafeDeliveryLatency;
      }
      if (other.HasDevSafeDeliveryLatency) {
        DevSafeDeliveryLatency = other.DevSafeDeliveryLatency;
      }
      // Combines both unknown sets into this message; other is only read.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Entry point for CodedInputStream; ReadRawMessage forwards to InternalMergeFrom below,
      // adding to existing state rather than resetting it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below is kept as an unknown field. That includes a known field
          // number arriving with another wire type, such as tag 10 for field 1 length-delimited.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 is field 1 as a varint; if it appears twice, the later value wins, since each
          // read goes through the setter.
          case 8: {
            Sent = input.ReadUInt32();
            break;
          }
          case 16: {
            Received = input.ReadUInt32();
            break;
          }
          // Field 3 read as a full 64-bit varint into BytesSent, setting bit 4.
          case 24: {
            BytesSent = input.ReadUInt64();
            break;
          }
          case 32: {
            BytesReceived = input.ReadUInt64();
            break;
          }
          case 40: {
            MaxSafeDeliveryLatency = input.ReadUInt32();
            break;
          }
          case 48: {
            AvgSafeDeliveryLatency = input.ReadUInt32();
            break;
          }
          // Tag 56 is field 7, the highest field number this type reads; anything above it falls
          // to the default case.
          case 56: {
            DevSafeDeliveryLatency = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
}
#endregion
#region Messages
namespace Pb.CmnServ.TestServ
{
  public sealed partial class VsNetworkPerf : pb::IMessage<VsNetworkPerf>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that builds an empty VsNetworkPerf for each parse; holds no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<VsNetworkPerf> _parser = new pb::MessageParser<VsNetworkPerf>(() => new VsNetworkPerf());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for five fields: 1 sent, 2 received, 4 bytes_sent, 8 bytes_received and 16
    /// drops, so all set gives 31.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<VsNetworkPerf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the same reflection descriptor list that VsMessagePerf indexes at 3; both
      // indexes must follow the descriptor's message order.
      get { return global::Pb.CmnServ.TestServ.CmnServTestServReflection.Descriptor.MessageTypes[4]; }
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
    public VsNetworkPerf() {
      // Partial hook that is removed by the compiler when no other part of the class defines it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VsNetworkPerf(VsNetworkPerf other) : this() {
      // Raw copy of the mask and backing fields, stale values included; reads on the copy match
      // the source because they pass through the same bit tests.
      _hasBits0 = other._hasBits0;
      sent_ = other.sent_;
      received_ = other.received_;
      bytesSent_ = other.bytesSent_;
      bytesReceived_ = other.bytesReceived_;
      drops_ = other.drops_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VsNetworkPerf Clone() {
      // Builds the copy through the copy constructor, so presence bits and unknown fields carry
      // over.
      return new VsNetworkPerf(this);
    }

    /// <summary>Field number for the "sent" field.</summary>
    public const int SentFieldNumber = 1;
    private readonly static uint SentDefaultValue = 0;

    private uint sent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Sent {
      // Bit 1 guards sent_; the default 0 is returned while the bit is clear.
      get { if ((_hasBits0 & 1) != 0) { return sent_; } else { return SentDefaultValue; } }
      set {
        _hasBits0 |= 1;
        // The setter always sets the bit, so assigning the default still marks the field present
        // and serializable.
        sent_ = value;
      }
    }
    /// <summary>Gets whether the "sent" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSent {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "sent" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSent() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "received" field.</summary>
    public const int ReceivedFieldNumber = 2;
    private readonly static uint ReceivedDefaultValue = 0;

    private uint received_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Received {
      get { if ((_hasBits0 & 2) != 0) { return received_; } else { return ReceivedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        received_ = value;
      }
    }
    /// <summary>Gets whether the "received" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReceived {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "received" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReceived() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "bytes_sent" field.</summary>
    public const int BytesSentFieldNumber = 3;
    private readonly static ulong BytesSentDefaultValue = 0UL;

    private ulong bytesSent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong BytesSent {
      get { if ((_hasBits0 & 4) != 0) { return bytesSent_; } else { return BytesSentDefaultValue; } }
      set {
        _hasBits0 |= 4;
        bytesSent_ = value;
      }
    }
    /// <summary>Gets whether the "bytes_sent" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBytesSent {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "bytes_sent" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBytesSent() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "bytes_received" field.</summary>
    public const int BytesReceivedFieldNumber = 4;
    private readonly static ulong BytesReceivedDefaultValue = 0UL;

    private ulong bytesReceived_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong BytesReceived {
      get { if ((_hasBits0 & 8) != 0) { return bytesReceived_; } else { return BytesReceivedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        bytesReceived_ = value;
      }
    }
    /// <summary>Gets whether the "bytes_received" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBytesReceived {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "bytes_received" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBytesReceived() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "drops" field.</summary>
    public const int DropsFieldNumber = 5;
    private readonly static uint DropsDefaultValue = 0;

    private uint drops_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Drops {
      // Drops uses bit 16 and field number 5. Fields 1 to 5 share numbers and wire types with
      // VsMessagePerf, so VsMessagePerf bytes parsed here place max_safe_delivery_latency into
      // Drops and keep fields 6 and 7 as unknown tags.
      get { if ((_hasBits0 & 16) != 0) { return drops_; } else { return DropsDefaultValue; } }
      set {
        _hasBits0 |= 16;
        drops_ = value;
      }
    }
    /// <summary>Gets whether the "drops" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDrops {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "drops" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDrops() {
      // Clears only the presence bit; drops_ keeps its old value but reads as 0.
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Cast yields null for other types, which the typed overload reports as unequal.
      return Equals(other as VsNetworkPerf);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(VsNetworkPerf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so unset and explicit-zero fields compare equal.
      if (Sent != other.Sent) return false;
      if (Received != other.Received) return false;
      if (BytesSent != other.BytesSent) return false;
      if (BytesReceived != other.BytesReceived) return false;
      if (Drops != other.Drops) return false;
      // Kept unknown tags take part in equality as well.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1; only present fields and any unknown set are XORed in.
      int hash = 1;
      if (HasSent) hash ^= Sent.GetHashCode();
      if (HasReceived) hash ^= Received.GetHashCode();
      if (HasBytesSent) hash ^= BytesSent.GetHashCode();
      if (HasBytesReceived) hash ^= BytesReceived.GetHashCode();
      // A present Drops of 0 adds 0 to the XOR, keeping the hash consistent with the getter-based
      // Equals.
      if (HasDrops) hash ^= Drops.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Diagnostic JSON text built from the descriptor, not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes present fields only, ascending by field number, each as a one-byte tag followed by
      // a varint.
      if (HasSent) {
        output.WriteRawTag(8);
        output.WriteUInt32(Sent);
      }
      if (HasReceived) {
        output.WriteRawTag(16);
        output.WriteUInt32(Received);
      }
      if (HasBytesSent) {
        output.WriteRawTag(24);
        output.WriteUInt64(BytesSent);
      }
      if (HasBytesReceived) {
        output.WriteRawTag(32);
        output.WriteUInt64(BytesReceived);
      }
      // Field 5 as varint gives tag (5 << 3) | 0 = 40.
      if (HasDrops) {
        output.WriteRawTag(40);
        output.WriteUInt32(Drops);
      }
      // Re-emits tags kept from parsing, after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo exactly. Example: Sent 1 and Drops 200 give (1 + 1) + (1 + 2) =
      // 5 bytes.
      int size = 0;
      if (HasSent) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sent);
      }
      if (HasReceived) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Received);
      }
      if (HasBytesSent) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BytesSent);
      }
      if (HasBytesReceived) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BytesReceived);
      }
      if (HasDrops) {
        // A uint varint takes 1 to 5 bytes; 200 needs 2 because it is at least 128.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Drops);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(VsNetworkPerf other) {
      // Null input leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasSent) {
        Sent = other.Sent;
      }
      if (other.HasReceived) {
        Received = other.Received;
      }
      if (other.HasBytesSent) {
        BytesSent = other.BytesSent;
      }
      if (other.HasBytesReceived) {
        BytesReceived = other.BytesReceived;
      }
      // Copies Drops only when other has it set, so an unset Drops in other cannot wipe a value
      // already here.
      if (other.HasDrops) {
        Drops = other.Drops;
      }
      // Unknown tags from both sides are combined into this message.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream into this instance through ReadRawMessage and InternalMergeFrom,
      // merging onto any values already set.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops when ReadTag yields 0 at the end of the input or the current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unmatched tags, including fields 6 and 7 from VsMessagePerf bytes, are stored in
          // _unknownFields instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Sent = input.ReadUInt32();
            break;
          }
          case 16: {
            Received = input.ReadUInt32();
            break;
          }
          case 24: {
            BytesSent = input.ReadUInt64();
            break;
          }
          case 32: {
            BytesReceived = input.ReadUInt64();
            break;
          }
          // Tag 40 is field 5 as a varint; it is read into Drops and sets bit 16, with a repeated
          // tag replacing the earlier value.
          case 40: {
            Drops = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
}
#endregion


#endregion Designer generated code
