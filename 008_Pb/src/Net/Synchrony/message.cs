/*
 * Defines a protocol buffers message that carries a type, sender, service and destination byte
 * identifiers, a ring identifier, a sequence number, fragment position and count, and optional
 * nested token and payload messages. Scalar presence is tracked in a bit mask, byte-string
 * presence by a null backing field, and nested-message presence by a null reference. Writing goes
 * from WriteTo through InternalWriteTo, and reading goes from the parser or
 * MergeFrom(CodedInputStream) through InternalMergeFrom, which folds each tag into the instance.
 * Copying, merging, equality, hashing and sizing all visit the same fields in field-number order,
 * with unrecognised wire fields kept and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Net.Synchrony {

  #region Messages
  /// <summary>
  /// Implementing IBufferMessage lets the library's span-based WriteContext and ParseContext paths
  /// call InternalWriteTo and InternalMergeFrom directly.
  /// </summary>
  public sealed class Message : pb::IMessage<Message>,
	pb::IBufferMessage {
	/// <summary>
	/// One shared parser whose factory makes a fresh empty Message for each parse, which
	/// InternalMergeFrom then fills.
	/// </summary>
	private static readonly pb::MessageParser<Message> _parser = new pb::MessageParser<Message>(() => new Message());
	private pb::UnknownFieldSet _unknownFields;
	/// <summary>
	/// Presence bits for the four scalar fields: 1 is type, 2 is sequence, 4 is fragment_sequence
	/// and 8 is fragment_count; a clear bit makes the getter return the field's default.
	/// </summary>
	private int _hasBits0;

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<Message> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pbr::MessageDescriptor Descriptor {
	  // The third message type (index 2) in the reflection descriptor of the file; the index must
	  // match the declaration order there.
	  get { return global::Pb.Net.Synchrony.NetSynchronyReflection.Descriptor.MessageTypes[2]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pbr::MessageDescriptor pb::IMessage.Descriptor {
	  get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Message() {
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Message(Message other) : this() {
	  // Copying the bit mask keeps presence exactly as in the source, so an unset field stays
	  // unset in the copy even if its backing value is nonzero.
	  _hasBits0 = other._hasBits0;
	  // ByteString values are immutable, so the byte identifiers can be shared by reference while
	  // nested messages below are cloned.
	  type_ = other.type_;
	  senderId_ = other.senderId_;
	  serviceId_ = other.serviceId_;
	  // Nested messages get deep copies, so editing a clone's ring id or tokens never changes the
	  // original.
	  ringId_ = other.ringId_ != null ? other.ringId_.Clone() : null;
	  sequence_ = other.sequence_;
	  fragmentSequence_ = other.fragmentSequence_;
	  fragmentCount_ = other.fragmentCount_;
	  controlToken_ = other.controlToken_ != null ? other.controlToken_.Clone() : null;
	  commitToken_ = other.commitToken_ != null ? other.commitToken_.Clone() : null;
	  dataMessage_ = other.dataMessage_ != null ? other.dataMessage_.Clone() : null;
	  probeMessage_ = other.probeMessage_ != null ? other.probeMessage_.Clone() : null;
	  joinMessage_ = other.joinMessage_ != null ? other.joinMessage_.Clone() : null;
	  destinationId_ = other.destinationId_;
	  // Unknown fields are cloned too, so a copy writes back the same unrecognised data.
	  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Message Clone() {
	  return new Message(this);
	}

	/// <summary>Field number for the "type" field.</summary>
	public const int TypeFieldNumber = 1;
	/// <summary>
	/// Returned by Type whenever bit 1 of _hasBits0 is clear.
	/// </summary>
	private readonly static global::Pb.Net.Synchrony.MessageType TypeDefaultValue = global::Pb.Net.Synchrony.MessageType.Unknown;

	private global::Pb.Net.Synchrony.MessageType type_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.MessageType Type {
	  // Presence is read from the bit, not from the value, so an explicitly set Unknown still
	  // counts as present and is serialized.
	  get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
	  set {
		_hasBits0 |= 1;
		type_ = value;
	  }
	}
	/// <summary>Gets whether the "type" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasType {
	  get { return (_hasBits0 & 1) != 0; }
	}
	/// <summary>Clears the value of the "type" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearType() {
	  // Only the presence bit is cleared; type_ keeps its old value but the getter hides it behind
	  // the default.
	  _hasBits0 &= ~1;
	}

	/// <summary>Field number for the "sender_id" field.</summary>
	public const int SenderIdFieldNumber = 2;
	private readonly static pb::ByteString SenderIdDefaultValue = pb::ByteString.Empty;

	private pb::ByteString senderId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public pb::ByteString SenderId {
	  // A null backing field means unset, and reads then yield the empty ByteString instead of
	  // null.
	  get { return senderId_ ?? SenderIdDefaultValue; }
	  set {
		// Null is rejected with an exception; ClearSenderId is the way to unset the field.
		senderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
	  }
	}
	/// <summary>Gets whether the sender_id field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasSenderId {
	  get { return senderId_ != null; }
	}
	/// <summary>Clears the value of the "sender_id" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearSenderId() {
	  senderId_ = null;
	}

	/// <summary>Field number for the "service_id" field.</summary>
	public const int ServiceIdFieldNumber = 3;
	private readonly static pb::ByteString ServiceIdDefaultValue = pb::ByteString.Empty;

	private pb::ByteString serviceId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public pb::ByteString ServiceId {
	  get { return serviceId_ ?? ServiceIdDefaultValue; }
	  set {
		serviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
	  }
	}
	/// <summary>Gets whether the service_id field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasServiceId {
	  get { return serviceId_ != null; }
	}
	/// <summary>Clears the value of the "service_id" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearServiceId() {
	  serviceId_ = null;
	}

	/// <summary>Field number for the "ring_id" field.</summary>
	public const int RingIdFieldNumber = 4;
	/// <summary>
	/// Nested messages have no Has property; a null reference means absent, and assigning null
	/// clears it.
	/// </summary>
	private global::Pb.Net.Synchrony.RingId ringId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.RingId RingId {
	  get { return ringId_; }
	  set {
		ringId_ = value;
	  }
	}

	/// <summary>Field number for the "sequence" field.</summary>
	public const int SequenceFieldNumber = 5;
	/// <summary>
	/// With sequence unset, Sequence reads as zero, matching a value of zero that was sent.
	/// </summary>
	private readonly static ulong SequenceDefaultValue = 0UL;

	private ulong sequence_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ulong Sequence {
	  get { if ((_hasBits0 & 2) != 0) { return sequence_; } else { return SequenceDefaultValue; } }
	  set {
		_hasBits0 |= 2;
		sequence_ = value;
	  }
	}
	/// <summary>Gets whether the "sequence" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasSequence {
	  get { return (_hasBits0 & 2) != 0; }
	}
	/// <summary>Clears the value of the "sequence" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearSequence() {
	  _hasBits0 &= ~2;
	}

	/// <summary>Field number for the "fragment_sequence" field.</summary>
	public const int FragmentSequenceFieldNumber = 6;
	private readonly static uint FragmentSequenceDefaultValue = 0;

	private uint fragmentSequence_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public uint FragmentSequence {
	  get { if ((_hasBits0 & 4) != 0) { return fragmentSequence_; } else { return FragmentSequenceDefaultValue; } }
	  set {
		_hasBits0 |= 4;
		fragmentSequence_ = value;
	  }
	}
	/// <summary>Gets whether the "fragment_sequence" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasFragmentSequence {
	  get { return (_hasBits0 & 4) != 0; }
	}
	/// <summary>Clears the value of the "fragment_sequence" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearFragmentSequence() {
	  _hasBits0 &= ~4;
	}

	/// <summary>Field number for the "fragment_count" field.</summary>
	public const int FragmentCountFieldNumber = 7;
	/// <summary>
	/// Unlike the other scalars the default is 1, so a message with fragment_count unset reads as a
	/// single fragment.
	/// </summary>
	private readonly static uint FragmentCountDefaultValue = 1;

	private uint fragmentCount_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public uint FragmentCount {
	  // Example: a fresh Message returns 1 here; after FragmentCount = 3 it returns 3 and
	  // HasFragmentCount is true.
	  get { if ((_hasBits0 & 8) != 0) { return fragmentCount_; } else { return FragmentCountDefaultValue; } }
	  set {
		_hasBits0 |= 8;
		fragmentCount_ = value;
	  }
	}
	/// <summary>Gets whether the "fragment_count" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasFragmentCount {
	  get { return (_hasBits0 & 8) != 0; }
	}
	/// <summary>Clears the value of the "fragment_count" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearFragmentCount() {
	  _hasBits0 &= ~8;
	}

	/// <summary>Field number for the "control_token" field.</summary>
	public const int ControlTokenFieldNumber = 8;
	private global::Pb.Net.Synchrony.ControlToken controlToken_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.ControlToken ControlToken {
	  get { return controlToken_; }
	  set {
		controlToken_ = value;
	  }
	}

	/// <summary>Field number for the "commit_token" field.</summary>
	public const int CommitTokenFieldNumber = 9;
	private global::Pb.Net.Synchrony.CommitToken commitToken_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.CommitToken CommitToken {
	  get { return commitToken_; }
	  set {
		commitToken_ = value;
	  }
	}

	/// <summary>Field number for the "data_message" field.</summary>
	public const int DataMessageFieldNumber = 10;
	private global::Pb.Net.Synchrony.DataMessage dataMessage_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.DataMessage DataMessage {
	  get { return dataMessage_; }
	  set {
		dataMessage_ = value;
	  }
	}

	/// <summary>Field number for the "probe_message" field.</summary>
	public const int ProbeMessageFieldNumber = 11;
	private global::Pb.Net.Synchrony.ProbeMessage probeMessage_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.ProbeMessage ProbeMessage {
	  get { return probeMessage_; }
	  set {
		probeMessage_ = value;
	  }
	}

	/// <summary>Field number for the "join_message" field.</summary>
	public const int JoinMessageFieldNumber = 12;
	private global::Pb.Net.Synchrony.JoinMessage joinMessage_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Pb.Net.Synchrony.JoinMessage JoinMessage {
	  get { return joinMessage_; }
	  set {
		joinMessage_ = value;
	  }
	}

	/// <summary>Field number for the "destination_id" field.</summary>
	public const int DestinationIdFieldNumber = 16;
	private readonly static pb::ByteString DestinationIdDefaultValue = pb::ByteString.Empty;

	private pb::ByteString destinationId_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public pb::ByteString DestinationId {
	  // Same null-means-unset rule as sender_id, read as the empty ByteString when absent.
	  get { return destinationId_ ?? DestinationIdDefaultValue; }
	  set {
		destinationId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
	  }
	}
	/// <summary>Gets whether the the destination_id field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasDestinationId {
	  get { return destinationId_ != null; }
	}
	/// <summary>Clears the value of the "destination_id" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearDestinationId() {
	  destinationId_ = null;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other) {
	  // The as cast gives null for any other type, which the typed overload answers with false.
	  return Equals(other as Message);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(Message other) {
	  if (ReferenceEquals(other, null)) {
		return false;
	  }
	  if (ReferenceEquals(other, this)) {
		return true;
	  }
	  // Comparison goes through the getters, so scalars and byte strings are compared by their
	  // effective values, defaults included.
	  if (Type != other.Type) return false;
	  if (SenderId != other.SenderId) return false;
	  if (ServiceId != other.ServiceId) return false;
	  // object.Equals treats two null nested messages as equal and otherwise defers to the nested
	  // type's Equals.
	  if (!object.Equals(RingId, other.RingId)) return false;
	  if (Sequence != other.Sequence) return false;
	  if (FragmentSequence != other.FragmentSequence) return false;
	  if (FragmentCount != other.FragmentCount) return false;
	  if (!object.Equals(ControlToken, other.ControlToken)) return false;
	  if (!object.Equals(CommitToken, other.CommitToken)) return false;
	  if (!object.Equals(DataMessage, other.DataMessage)) return false;
	  if (!object.Equals(ProbeMessage, other.ProbeMessage)) return false;
	  if (!object.Equals(JoinMessage, other.JoinMessage)) return false;
	  if (DestinationId != other.DestinationId) return false;
	  // Unrecognised wire fields also take part, so two messages that differ only in unknown data
	  // are unequal.
	  return Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode() {
	  // Each present field's hash is XORed in, starting from 1; fields whose presence test fails
	  // contribute nothing.
	  int hash = 1;
	  if (HasType) hash ^= Type.GetHashCode();
	  if (HasSenderId) hash ^= SenderId.GetHashCode();
	  if (HasServiceId) hash ^= ServiceId.GetHashCode();
	  if (ringId_ != null) hash ^= RingId.GetHashCode();
	  if (HasSequence) hash ^= Sequence.GetHashCode();
	  if (HasFragmentSequence) hash ^= FragmentSequence.GetHashCode();
	  if (HasFragmentCount) hash ^= FragmentCount.GetHashCode();
	  if (controlToken_ != null) hash ^= ControlToken.GetHashCode();
	  if (commitToken_ != null) hash ^= CommitToken.GetHashCode();
	  if (dataMessage_ != null) hash ^= DataMessage.GetHashCode();
	  if (probeMessage_ != null) hash ^= ProbeMessage.GetHashCode();
	  if (joinMessage_ != null) hash ^= JoinMessage.GetHashCode();
	  if (HasDestinationId) hash ^= DestinationId.GetHashCode();
	  if (_unknownFields != null) {
		hash ^= _unknownFields.GetHashCode();
	  }
	  return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString() {
	  // Produces the library's JSON diagnostic text, meant for logs and debugging rather than for
	  // parsing.
	  return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(pb::CodedOutputStream output) {
	  // WriteRawMessage reaches InternalWriteTo below through the IBufferMessage path.
	  output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
	  if (HasType) {
		// Each tag is the field number shifted left by three, ORed with the wire type: field 1 as
		// a varint gives 1<<3|0 = 8.
		output.WriteRawTag(8);
		output.WriteEnum((int) Type);
	  }
	  if (HasSenderId) {
		// Field 2, length-delimited (wire type 2): 2<<3|2 = 18, followed by the byte length and
		// the bytes.
		output.WriteRawTag(18);
		output.WriteBytes(SenderId);
	  }
	  if (HasServiceId) {
		output.WriteRawTag(26);
		output.WriteBytes(ServiceId);
	  }
	  if (ringId_ != null) {
		output.WriteRawTag(34);
		// Nested messages are written as a length prefix followed by their own encoding.
		output.WriteMessage(RingId);
	  }
	  if (HasSequence) {
		output.WriteRawTag(40);
		output.WriteUInt64(Sequence);
	  }
	  if (HasFragmentSequence) {
		output.WriteRawTag(48);
		output.WriteUInt32(FragmentSequence);
	  }
	  if (HasFragmentCount) {
		output.WriteRawTag(56);
		// Only written when explicitly set, so an unset count is absent on the wire and a reader
		// falls back to the default of 1.
		output.WriteUInt32(FragmentCount);
	  }
	  if (controlToken_ != null) {
		output.WriteRawTag(66);
		output.WriteMessage(ControlToken);
	  }
	  if (commitToken_ != null) {
		output.WriteRawTag(74);
		output.WriteMessage(CommitToken);
	  }
	  if (dataMessage_ != null) {
		output.WriteRawTag(82);
		output.WriteMessage(DataMessage);
	  }
	  if (probeMessage_ != null) {
		output.WriteRawTag(90);
		output.WriteMessage(ProbeMessage);
	  }
	  if (joinMessage_ != null) {
		output.WriteRawTag(98);
		output.WriteMessage(JoinMessage);
	  }
	  if (HasDestinationId) {
		// Field 16 as length-delimited is 16<<3|2 = 130, which as a varint needs two bytes, 130
		// then 1.
		output.WriteRawTag(130, 1);
		output.WriteBytes(DestinationId);
	  }
	  if (_unknownFields != null) {
		// Unknown fields go last, so unrecognised data read earlier survives a read-then-write
		// round trip.
		_unknownFields.WriteTo(ref output);
	  }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize() {
	  // Sizes mirror InternalWriteTo field by field; both must change together or the length
	  // prefix written for this message would be wrong.
	  int size = 0;
	  if (HasType) {
		// The 1 is the tag byte: every field from 1 to 12 has a tag below 128, so it fits in one
		// varint byte.
		size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
	  }
	  if (HasSenderId) {
		size += 1 + pb::CodedOutputStream.ComputeBytesSize(SenderId);
	  }
	  if (HasServiceId) {
		size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServiceId);
	  }
	  if (ringId_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(RingId);
	  }
	  if (HasSequence) {
		size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Sequence);
	  }
	  if (HasFragmentSequence) {
		size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FragmentSequence);
	  }
	  if (HasFragmentCount) {
		size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FragmentCount);
	  }
	  if (controlToken_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(ControlToken);
	  }
	  if (commitToken_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommitToken);
	  }
	  if (dataMessage_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataMessage);
	  }
	  if (probeMessage_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProbeMessage);
	  }
	  if (joinMessage_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(JoinMessage);
	  }
	  if (HasDestinationId) {
		// Field 16's tag takes two bytes (130, 1), so 2 is added instead of 1.
		size += 2 + pb::CodedOutputStream.ComputeBytesSize(DestinationId);
	  }
	  if (_unknownFields != null) {
		size += _unknownFields.CalculateSize();
	  }
	  return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(Message other) {
	  // A null source is a no-op rather than an error.
	  if (other == null) {
		return;
	  }
	  if (other.HasType) {
		// Scalars and byte strings overwrite the target only where the source has them set,
		// leaving all other fields as they were.
		Type = other.Type;
	  }
	  if (other.HasSenderId) {
		SenderId = other.SenderId;
	  }
	  if (other.HasServiceId) {
		ServiceId = other.ServiceId;
	  }
	  // Nested messages are merged field by field into the existing instance instead of replacing
	  // it; one is created only when the target has none.
	  if (other.ringId_ != null) {
		if (ringId_ == null) {
		  RingId = new global::Pb.Net.Synchrony.RingId();
		}
		RingId.MergeFrom(other.RingId);
	  }
	  if (other.HasSequence) {
		Sequence = other.Sequence;
	  }
	  if (other.HasFragmentSequence) {
		FragmentSequence = other.FragmentSequence;
	  }
	  if (other.HasFragmentCount) {
		FragmentCount = other.FragmentCount;
	  }
	  if (other.controlToken_ != null) {
		if (controlToken_ == null) {
		  ControlToken = new global::Pb.Net.Synchrony.ControlToken();
		}
		ControlToken.MergeFrom(other.ControlToken);
	  }
	  if (other.commitToken_ != null) {
		if (commitToken_ == null) {
		  CommitToken = new global::Pb.Net.Synchrony.CommitToken();
		}
		CommitToken.MergeFrom(other.CommitToken);
	  }
	  if (other.dataMessage_ != null) {
		if (dataMessage_ == null) {
		  DataMessage = new global::Pb.Net.Synchrony.DataMessage();
		}
		DataMessage.MergeFrom(other.DataMessage);
	  }
	  if (other.probeMessage_ != null) {
		if (probeMessage_ == null) {
		  ProbeMessage = new global::Pb.Net.Synchrony.ProbeMessage();
		}
		ProbeMessage.MergeFrom(other.ProbeMessage);
	  }
	  if (other.joinMessage_ != null) {
		if (joinMessage_ == null) {
		  JoinMessage = new global::Pb.Net.Synchrony.JoinMessage();
		}
		JoinMessage.MergeFrom(other.JoinMessage);
	  }
	  if (other.HasDestinationId) {
		DestinationId = other.DestinationId;
	  }
	  // Unknown fields from both messages are combined rather than the source's replacing the
	  // target's.
	  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(pb::CodedInputStream input) {
	  // ReadRawMessage calls InternalMergeFrom below, so reading merges into whatever is already
	  // set instead of starting from empty.
	  input.ReadRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
	  uint tag;
	  // ReadTag returns 0 once the input ends, which stops the loop.
	  while ((tag = input.ReadTag()) != 0) {
		// Tags are split into three ranges to shorten the checks: up to 48 is fields 1 to 6, 49 to
		// 74 is fields 7 to 9, higher is fields 10 to 12 and 16.
		if (tag <= 48) {
		  switch (tag) {
			default:
			   // A tag with no matching case, including a known field with an unexpected wire
			   // type, is kept in _unknownFields instead of being dropped.
			   _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
			  continue;
			case 8: {
			  // The raw integer is cast without a range check, so an enum number the type does not
			  // name is kept as is.
			  Type = (global::Pb.Net.Synchrony.MessageType) input.ReadEnum();
			  continue;
			}
			case 18: {
			  SenderId = input.ReadBytes();
			  continue;
			}
			case 26: {
			  ServiceId = input.ReadBytes();
			  continue;
			}
			case 34: {
			  // If a field appears more than once, nested messages merge each occurrence into the
			  // same instance, while scalars simply keep the last value.
			  if (ringId_ == null) {
				RingId = new global::Pb.Net.Synchrony.RingId();
			  }
			  input.ReadMessage(RingId);
			  continue;
			}
			case 40: {
			  Sequence = input.ReadUInt64();
			  continue;
			}
			case 48: {
			  FragmentSequence = input.ReadUInt32();
			  continue;
			}
		  }
		}
		else if (tag <= 74) {
		  // Field 7 as a varint is 7<<3|0 = 56; a tag in this range that matches none of the three
		  // checks falls through to the unknown-field handling at the end of the loop.
		  if (tag == 56) {
			FragmentCount = input.ReadUInt32();
			continue;
		  }
		  if (tag == 66) {
			if (controlToken_ == null) {
			  ControlToken = new global::Pb.Net.Synchrony.ControlToken();
			}
			input.ReadMessage(ControlToken);
			continue;
		  }
		  if (tag == 74) {
			if (commitToken_ == null) {
			  CommitToken = new global::Pb.Net.Synchrony.CommitToken();
			}
			input.ReadMessage(CommitToken);
			continue;
		  }
		}
		else {
		  // Fields 10, 11 and 12 as length-delimited give tags 82, 90 and 98.
		  if (tag == 82) {
			if (dataMessage_ == null) {
			  DataMessage = new global::Pb.Net.Synchrony.DataMessage();
			}
			input.ReadMessage(DataMessage);
			continue;
		  }

		  if (tag == 90) {
			if (probeMessage_ == null) {
			  ProbeMessage = new global::Pb.Net.Synchrony.ProbeMessage();
			}
			input.ReadMessage(ProbeMessage);
			continue;
		  }

		  if (tag == 98) {
			if (joinMessage_ == null) {
			  JoinMessage = new global::Pb.Net.Synchrony.JoinMessage();
			}
			input.ReadMessage(JoinMessage);
			continue;
		  }

		  // ReadTag returns the whole decoded varint, so field 16's two-byte tag arrives here as
		  // the single value 130.
		  if (tag == 130) {
			DestinationId = input.ReadBytes();
			continue;
		  }
		}
		// Reached only by tags above 48 that no branch above claimed; each such field is preserved
		// so WriteTo can emit it again.
		_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
	  }
	}

  }
}

#endregion
