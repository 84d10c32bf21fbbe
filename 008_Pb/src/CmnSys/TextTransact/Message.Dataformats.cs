/*
 * Two protocol buffer message classes describe a text data format. DataFormat holds an identity, a
 * name, a description, a size limit, a list of filters, a type enum and optional DataFormatPos
 * settings. DataFormatPos in turn holds start and end search masks, a line length limit, an
 * empty-line flag and a code page. Each class tracks field presence, using null references for
 * messages and strings and bits in _hasBits0 for scalars, and writes, sizes, hashes and merges
 * only present fields. Parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom, and
 * WriteTo runs into InternalWriteTo; CalculateSize must count the same bytes InternalWriteTo
 * emits.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.TextTransact {
	/// <summary>
	/// Message holding position settings for a text format: optional start and end masks of type
	/// SearchString, a maximum line length, an empty-line flag and a code page. DataFormat embeds
	/// it as field 101.
	/// </summary>
	public sealed class DataFormatPos : pb::IMessage<DataFormatPos>
		, pb::IBufferMessage
	{
		/// <summary>
		/// Shared parser whose factory returns a fresh empty instance for each parse; Parser
		/// exposes it so callers can build messages from bytes or streams.
		/// </summary>
		private static readonly pb::MessageParser<DataFormatPos> _parser = new pb::MessageParser<DataFormatPos>(() => new DataFormatPos());
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not know, so that writing the
		/// message back emits them unchanged. Stays null until the first such field arrives.
		/// </summary>
		private pb::UnknownFieldSet _unknownFields;
		/// <summary>
		/// Presence bits for the scalar fields: bit 1 marks MaxLineLength as set and bit 2 marks
		/// IgnoreEmptyLines. Message fields use null instead.
		/// </summary>
		private int _hasBits0;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pb::MessageParser<DataFormatPos> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pbr::MessageDescriptor Descriptor {
			// Index 7 into the message list of the shared reflection descriptor. If it pointed at
			// another entry, reflection and JSON formatting would describe the wrong message.
			get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[7]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormatPos() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormatPos(DataFormatPos other) : this() {
			// Copying the presence bits keeps a field that was set to its default value marked as
			// set in the copy, so it is still written on output.
			_hasBits0 = other._hasBits0;
			// Submessages are cloned so that changing a mask on the copy leaves the original
			// untouched; a null stays null and the field stays absent.
			startMask_ = other.startMask_ != null ? other.startMask_.Clone() : null;
			endMask_ = other.endMask_ != null ? other.endMask_.Clone() : null;
			maxLineLength_ = other.maxLineLength_;
			ignoreEmptyLines_ = other.ignoreEmptyLines_;
			codePage_ = other.codePage_ != null ? other.codePage_.Clone() : null;
			// Unknown fields are cloned too, so the copy round-trips the same unrecognised data.
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormatPos Clone() {
			return new DataFormatPos(this);
		}

		/// <summary>Field number for the "StartMask" field.</summary>
		public const int StartMaskFieldNumber = 1;
		/// <summary>
		/// A null reference here means the field is absent; it is then skipped when writing, sizing
		/// and hashing.
		/// </summary>
		private global::Pb.CmnSys.TextTransact.SearchString startMask_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.TextTransact.SearchString StartMask {
			get { return startMask_; }
			set {
				startMask_ = value;
			}
		}

		/// <summary>Field number for the "EndMask" field.</summary>
		public const int EndMaskFieldNumber = 2;
		private global::Pb.CmnSys.TextTransact.SearchString endMask_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.TextTransact.SearchString EndMask {
			get { return endMask_; }
			set {
				endMask_ = value;
			}
		}

		/// <summary>Field number for the "MaxLineLength" field.</summary>
		public const int MaxLineLengthFieldNumber = 3;
		private uint maxLineLength_;
		/// <summary>
		/// Value the getter reports while bit 1 of _hasBits0 is clear, even if maxLineLength_ still
		/// holds an older value after ClearMaxLineLength.
		/// </summary>
		private static readonly uint MaxLineLengthDefaultValue = 0;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public uint MaxLineLength {
			get { if ((_hasBits0 & 1) != 0) { return maxLineLength_; } else { return MaxLineLengthDefaultValue; } }
			set {
				// Setting any value, including 0, marks the field present, so 0 is then written
				// with tag 24 rather than omitted.
				_hasBits0 |= 1;
				maxLineLength_ = value;
			}
		}
		/// <summary>Gets whether the "MaxLineLength" field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasMaxLineLength {
			get { return (_hasBits0 & 1) != 0; }
		}
		/// <summary>Clears the value of the "MaxLineLength" field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearMaxLineLength() {
			// Clearing only drops bit 1. The stored number remains but is hidden by the getter and
			// skipped by writing, sizing and hashing.
			_hasBits0 &= ~1;
		}

		/// <summary>Field number for the "IgnoreEmptyLines" field.</summary>
		public const int IgnoreEmptyLinesFieldNumber = 4;
		private bool ignoreEmptyLines_;
		private static readonly bool IgnoreEmptyLinesDefaultValue = false;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool IgnoreEmptyLines {
			get { if ((_hasBits0 & 2) != 0) { return ignoreEmptyLines_; } else { return IgnoreEmptyLinesDefaultValue; } }
			set {
				_hasBits0 |= 2;
				ignoreEmptyLines_ = value;
			}
		}
		/// <summary>Gets whether the "IgnoreEmptyLines" field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasIgnoreEmptyLines {
			get { return (_hasBits0 & 2) != 0; }
		}
		/// <summary>Clears the value of the "IgnoreEmptyLines" field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearIgnoreEmptyLines() {
			_hasBits0 &= ~2;
		}

		/// <summary>Field number for the "CodePage" field.</summary>
		public const int CodePageFieldNumber = 5;
		/// <summary>
		/// Null means no code page is present; MergeFrom creates an empty one before merging into
		/// it.
		/// </summary>
		private global::Pb.CmnSys.TextTransact.CodePage codePage_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.TextTransact.CodePage CodePage {
			get { return codePage_; }
			set {
				codePage_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as DataFormatPos);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(DataFormatPos other) {
			// A null argument is never equal, and the same reference is equal without comparing
			// fields.
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
		// Submessages are compared by value through their own Equals, and object.Equals treats two
		// nulls as equal.
		if (!object.Equals(StartMask, other.StartMask)) return false;
		if (!object.Equals(EndMask, other.EndMask)) return false;
		// Scalars are compared through their getters, so an unset MaxLineLength and one explicitly
		// set to 0 both read as 0 and count as equal here.
		if (MaxLineLength != other.MaxLineLength) return false;
		if (IgnoreEmptyLines != other.IgnoreEmptyLines) return false;
		if (!object.Equals(CodePage, other.CodePage)) return false;
		// Unknown fields take part in equality: two messages with the same known fields but
		// different unrecognised data are not equal.
		return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			// Starts at 1 and XORs in the hash of each present field; absent fields contribute
			// nothing.
			int hash = 1;
			if (startMask_ != null) hash ^= StartMask.GetHashCode();
			if (endMask_ != null) hash ^= EndMask.GetHashCode();
			if (HasMaxLineLength) hash ^= MaxLineLength.GetHashCode();
			if (HasIgnoreEmptyLines) hash ^= IgnoreEmptyLines.GetHashCode();
			if (codePage_ != null) hash ^= CodePage.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			// Returns a JSON rendering meant for logs and debugging.
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output) {
		  // Hands the message to InternalWriteTo through the buffer-based writer.
		  output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
			// Fields go out in ascending field-number order. Each message field is a tag byte
			// followed by a length-prefixed body.
			if (startMask_ != null) {
				// Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
				// Likewise 18 is (2 << 3) | 2 for EndMask and 42 is (5 << 3) | 2 for CodePage.
				output.WriteRawTag(10);
				output.WriteMessage(StartMask);
			}
			if (endMask_ != null) {
				output.WriteRawTag(18);
				output.WriteMessage(EndMask);
			}
			if (HasMaxLineLength) {
				// Tag 24 is (3 << 3) | 0, field 3 as a varint. Tag 32 below is (4 << 3) | 0 for
				// the bool.
				output.WriteRawTag(24);
				output.WriteUInt32(MaxLineLength);
			}
			if (HasIgnoreEmptyLines) {
				output.WriteRawTag(32);
				output.WriteBool(IgnoreEmptyLines);
			}
			if (codePage_ != null) {
				output.WriteRawTag(42);
				output.WriteMessage(CodePage);
			}
			// Unknown fields are appended after all known fields.
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			// Mirrors InternalWriteTo field by field. Every tag in this class fits in one byte,
			// hence the leading 1 in each sum.
			int size = 0;
			if (startMask_ != null) {
				// ComputeMessageSize counts the length prefix plus the submessage body.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartMask);
			}
			if (endMask_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndMask);
			}
			if (HasMaxLineLength) {
				// A uint varint takes 1 to 5 bytes. For example, 80 needs 1 byte and 300 needs 2,
				// so MaxLineLength 300 adds 1 + 2 = 3.
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxLineLength);
			}
			if (HasIgnoreEmptyLines) {
				// One tag byte plus one byte for the bool value, since true and false encode as
				// the varints 1 and 0.
				size += 1 + 1;
			}
			if (codePage_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(CodePage);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(DataFormatPos other) {
			// Merging null leaves this message unchanged.
			if (other == null) {
				return;
			}
			// A present submessage is merged into this one recursively, and an empty target is
			// created first when this side has none. Fields set only on this side survive.
			if (other.startMask_ != null) {
				if (startMask_ == null) {
					StartMask = new global::Pb.CmnSys.TextTransact.SearchString();
				}
				StartMask.MergeFrom(other.StartMask);
			}
			if (other.endMask_ != null) {
				if (endMask_ == null) {
					EndMask = new global::Pb.CmnSys.TextTransact.SearchString();
				}
				EndMask.MergeFrom(other.EndMask);
			}
			// Scalars are copied only when set in other, so an unset field in other never
			// overwrites a value here.
			if (other.HasMaxLineLength) {
				MaxLineLength = other.MaxLineLength;
			}
			if (other.HasIgnoreEmptyLines) {
				IgnoreEmptyLines = other.IgnoreEmptyLines;
			}
			if (other.codePage_ != null) {
				if (codePage_ == null) {
					CodePage = new global::Pb.CmnSys.TextTransact.CodePage();
				}
				CodePage.MergeFrom(other.CodePage);
			}
			// Unknown fields from both messages are combined.
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input) {
		  // Reads the stream by way of InternalMergeFrom. Fields already present here are merged
		  // with, not reset.
		  input.ReadRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			// Reads tags until ReadTag returns 0, which marks the end of the input or of the
			// current length-limited submessage.
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						// Any unrecognised tag, including a known field number with an unexpected
						// wire type, is stored in _unknownFields instead of failing.
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					// Repeated occurrences of field 1 merge into the same SearchString rather than
					// replacing it.
					case 10: {
						if (startMask_ == null) {
							StartMask = new global::Pb.CmnSys.TextTransact.SearchString();
						}
						input.ReadMessage(StartMask);
						break;
					}
					case 18: {
						if (endMask_ == null) {
							EndMask = new global::Pb.CmnSys.TextTransact.SearchString();
						}
						input.ReadMessage(EndMask);
						break;
					}
					case 24: {
						// A later occurrence of tag 24 overwrites an earlier one, and the setter
						// also marks the field present.
						MaxLineLength = input.ReadUInt32();
						break;
					}
					case 32: {
						IgnoreEmptyLines = input.ReadBool();
						break;
					}
					case 42: {
						if (codePage_ == null) {
							CodePage = new global::Pb.CmnSys.TextTransact.CodePage();
						}
						input.ReadMessage(CodePage);
						break;
					}
				}
			}
		}
	}
	/// <summary>
	/// Message describing a text data format: a Uuid, a name, a description, a maximum transaction
	/// size, a list of Filter messages, a Gid, a DataFormatType and optional DataFormatPos settings
	/// in field 101.
	/// </summary>
	public sealed class DataFormat : pb::IMessage<DataFormat>
		, pb::IBufferMessage
	{
		private static readonly pb::MessageParser<DataFormat> _parser = new pb::MessageParser<DataFormat>(() => new DataFormat());
		private pb::UnknownFieldSet _unknownFields;
		/// <summary>
		/// Bit 1 marks MaxTxSize as set and bit 2 marks DataFormatType. Strings and messages use
		/// null for absence.
		/// </summary>
		private int _hasBits0;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pb::MessageParser<DataFormat> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pbr::MessageDescriptor Descriptor {
			// Index 8 into the same reflection descriptor's message list that DataFormatPos uses
			// at index 7.
			get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[8]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormat() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormat(DataFormat other) : this() {
			_hasBits0 = other._hasBits0;
			uuid_ = other.uuid_ != null ? other.uuid_.Clone() : null;
			// Strings are immutable in .NET, so sharing the reference gives an independent copy. A
			// null stays null and keeps the field unset.
			name_ = other.name_;
			description_ = other.description_;
			maxTxSize_ = other.maxTxSize_;
			// The filter list is cloned, never shared, so adding filters to the copy leaves the
			// original list unchanged.
			filters_ = other.filters_.Clone();
			gid_ = other.gid_ != null ? other.gid_.Clone() : null;
			dataFormatType_ = other.dataFormatType_;
			dataFormatPos_ = other.dataFormatPos_ != null ? other.dataFormatPos_.Clone() : null;
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DataFormat Clone() {
			return new DataFormat(this);
		}

		/// <summary>Field number for the "uuid" field.</summary>
		public const int UuidFieldNumber = 1;
		/// <summary>
		/// Null means absent; when present it is written with tag 10, which is (1 &lt;&lt; 3) | 2.
		/// </summary>
		private global::Pb.Legacy.Eagle.Uuid uuid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.Legacy.Eagle.Uuid Uuid {
			get { return uuid_; }
			set {
				uuid_ = value;
			}
		}

		/// <summary>Field number for the "name" field.</summary>
		public const int NameFieldNumber = 2;
		private string name_;
		private static readonly string NameDefaultValue = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Name {
			// An unset name reads as the empty string; HasName tells unset apart from an explicit
			// empty string.
			get { return name_ ?? NameDefaultValue; }
			set {
				// Null is rejected with an exception, so ClearName is the way to unset the field.
				name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}
		/// <summary>Gets whether the name field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasName {
			get { return name_ != null; }
		}
		/// <summary>Clears the value of the name field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearName() {
			name_ = null;
		}

		/// <summary>Field number for the "description" field.</summary>
		public const int DescriptionFieldNumber = 3;
		private string description_;
		private static readonly string DescriptionDefaultValue = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Description {
			get { return description_ ?? DescriptionDefaultValue; }
			set {
				description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}
		/// <summary>Gets whether the description field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasDescription {
			get { return description_ != null; }
		}
		/// <summary>Clears the value of the description field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearDescription() {
			description_ = null;
		}

		/// <summary>Field number for the "maxTxSize" field.</summary>
		public const int MaxTxSizeFieldNumber = 4;
		private uint maxTxSize_;
		private static readonly uint MaxTxSizeDefaultValue = 0;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public uint MaxTxSize {
			// An unset value reads as 0, even when maxTxSize_ holds an older value.
			get { if ((_hasBits0 & 1) != 0) { return maxTxSize_; } else { return MaxTxSizeDefaultValue; } }
			set {
				_hasBits0 |= 1;
				maxTxSize_ = value;
			}
		}
		/// <summary>Gets whether the "maxTxSize" field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasMaxTxSize {
			get { return (_hasBits0 & 1) != 0; }
		}
		/// <summary>Clears the value of the "maxTxSize" field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearMaxTxSize() {
			_hasBits0 &= ~1;
		}

		/// <summary>Field number for the "filters" field.</summary>
		public const int FiltersFieldNumber = 5;
		/// <summary>
		/// Codec for the repeated field, built with tag 42, which is (5 &lt;&lt; 3) | 2. Each
		/// Filter is written as its own tag-and-length entry.
		/// </summary>
		private static readonly pb::FieldCodec<global::Pb.CmnSys.TextTransact.Filter> _repeated_filters_codec
			= pb::FieldCodec.ForMessage(42, global::Pb.CmnSys.TextTransact.Filter.Parser);
		/// <summary>
		/// Readonly and created with the object, so Filters is never null; callers edit the list in
		/// place instead of assigning it.
		/// </summary>
		private readonly pbc::RepeatedField<global::Pb.CmnSys.TextTransact.Filter> filters_ = new pbc::RepeatedField<global::Pb.CmnSys.TextTransact.Filter>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public pbc::RepeatedField<global::Pb.CmnSys.TextTransact.Filter> Filters {
			get { return filters_; }
		}

		/// <summary>Field number for the "gid" field.</summary>
		public const int GidFieldNumber = 6;
		private global::Pb.CmnSys.Gid gid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.Gid Gid {
			get { return gid_; }
			set {
				gid_ = value;
			}
		}

		/// <summary>Field number for the "DataFormatType" field.</summary>
		public const int DataFormatTypeFieldNumber = 15;
		private global::Pb.CmnSys.TextTransact.DataFormatType dataFormatType_;
		/// <summary>
		/// Value reported while bit 2 of _hasBits0 is clear.
		/// </summary>
		private static readonly global::Pb.CmnSys.TextTransact.DataFormatType DataFormatTypeDefaultValue = global::Pb.CmnSys.TextTransact.DataFormatType.DataFormatUnknown;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.TextTransact.DataFormatType DataFormatType {
			get { if ((_hasBits0 & 2) != 0) { return dataFormatType_; } else { return DataFormatTypeDefaultValue; } }
			set {
				_hasBits0 |= 2;
				dataFormatType_ = value;
			}
		}
		/// <summary>Gets whether the "DataFormatType" field is set</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool HasDataFormatType {
			get { return (_hasBits0 & 2) != 0; }
		}
		/// <summary>Clears the value of the "DataFormatType" field</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void ClearDataFormatType() {
			_hasBits0 &= ~2;
		}

		/// <summary>Field number for the "DataFormatPos" field.</summary>
		public const int DataFormatPosFieldNumber = 101;
		private global::Pb.CmnSys.TextTransact.DataFormatPos dataFormatPos_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public global::Pb.CmnSys.TextTransact.DataFormatPos DataFormatPos {
			get { return dataFormatPos_; }
			set {
				dataFormatPos_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as DataFormat);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(DataFormat other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
		if (!object.Equals(Uuid, other.Uuid)) return false;
		// Name and Description compare by getter, so an unset string and an empty one are equal
		// here.
		if (Name != other.Name) return false;
		if (Description != other.Description) return false;
		if (MaxTxSize != other.MaxTxSize) return false;
		// Filter lists are equal only with the same count and equal elements in the same order.
		if(!filters_.Equals(other.filters_)) return false;
		if (!object.Equals(Gid, other.Gid)) return false;
		if (DataFormatType != other.DataFormatType) return false;
		if (!object.Equals(DataFormatPos, other.DataFormatPos)) return false;
		return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			int hash = 1;
			if (uuid_ != null) hash ^= Uuid.GetHashCode();
			if (HasName) hash ^= Name.GetHashCode();
			if (HasDescription) hash ^= Description.GetHashCode();
			if (HasMaxTxSize) hash ^= MaxTxSize.GetHashCode();
			// The filter list always contributes to the hash, even when empty.
			hash ^= filters_.GetHashCode();
			if (gid_ != null) hash ^= Gid.GetHashCode();
			if (HasDataFormatType) hash ^= DataFormatType.GetHashCode();
			if (dataFormatPos_ != null) hash ^= DataFormatPos.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output) {
		  output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
			if (uuid_ != null) {
				output.WriteRawTag(10);
				output.WriteMessage(Uuid);
			}
			if (HasName) {
				output.WriteRawTag(18);
				output.WriteString(Name);
			}
			if (HasDescription) {
				output.WriteRawTag(26);
				output.WriteString(Description);
			}
			if (HasMaxTxSize) {
				output.WriteRawTag(32);
				output.WriteUInt32(MaxTxSize);
			}
			// Writes every Filter with the codec's tag; an empty list writes nothing.
			filters_.WriteTo(ref output, _repeated_filters_codec);
			if (gid_ != null) {
				output.WriteRawTag(50);
				output.WriteMessage(Gid);
			}
			if (HasDataFormatType) {
				// Tag 120 is (15 << 3) | 0: field 15 as a varint holding the enum's integer value.
				output.WriteRawTag(120);
				output.WriteEnum((int) DataFormatType);
			}
			if (dataFormatPos_ != null) {
				// Field 101 needs a two-byte tag: (101 << 3) | 2 = 810. Its varint bytes are 810 &
				// 127 = 42 with the continuation bit set, giving 170, then 810 >> 7 = 6.
				output.WriteRawTag(170, 6);
				output.WriteMessage(DataFormatPos);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			int size = 0;
			if (uuid_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Uuid);
			}
			if (HasName) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
			}
			if (HasDescription) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
			}
			if (HasMaxTxSize) {
				size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxTxSize);
			}
			// Sums the tag and length-prefixed size of every Filter.
			size += filters_.CalculateSize(_repeated_filters_codec);
			if (gid_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
			}
			if (HasDataFormatType) {
				size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DataFormatType);
			}
			if (dataFormatPos_ != null) {
				// The leading 2 is the two-byte tag written as 170, 6 in InternalWriteTo.
				size += 2 + pb::CodedOutputStream.ComputeMessageSize(DataFormatPos);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(DataFormat other) {
			if (other == null) {
				return;
			}
			if (other.uuid_ != null) {
				if (uuid_ == null) {
					Uuid = new global::Pb.Legacy.Eagle.Uuid();
				}
				Uuid.MergeFrom(other.Uuid);
			}
			if (other.HasName) {
				// A present string replaces this side's value outright; unlike submessages,
				// strings are not merged.
				Name = other.Name;
			}
			if (other.HasDescription) {
				Description = other.Description;
			}
			if (other.HasMaxTxSize) {
				MaxTxSize = other.MaxTxSize;
			}
			// Filters from other are appended after the existing ones, and nothing is
			// deduplicated.
			filters_.Add(other.filters_);
			if (other.gid_ != null) {
				if (gid_ == null) {
					Gid = new global::Pb.CmnSys.Gid();
				}
				Gid.MergeFrom(other.Gid);
			}
			if (other.HasDataFormatType) {
				DataFormatType = other.DataFormatType;
			}
			if (other.dataFormatPos_ != null) {
				if (dataFormatPos_ == null) {
					DataFormatPos = new global::Pb.CmnSys.TextTransact.DataFormatPos();
				}
				DataFormatPos.MergeFrom(other.DataFormatPos);
			}
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input) {
		  // Same delegation as in DataFormatPos: InternalMergeFrom below does the field-by-field
		  // reading.
		  input.ReadRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			// Same tag loop as in DataFormatPos, with field 101 reached through the two-byte tag
			// that decodes to 810.
			while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
					default:
						// Unknown tags are preserved here for round-tripping.
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10: {
						if (uuid_ == null) {
							Uuid = new global::Pb.Legacy.Eagle.Uuid();
						}
						input.ReadMessage(Uuid);
						break;
					}
					// If tag 18 appears more than once, the last string read wins.
					case 18: {
						Name = input.ReadString();
						break;
					}
					case 26: {
						Description = input.ReadString();
						break;
					}
					case 32: {
						MaxTxSize = input.ReadUInt32();
						break;
					}
					// Each tag 42 adds one Filter to the end of the list, so filters keep their
					// order on the wire.
					case 42: {
						filters_.AddEntriesFrom(ref input, _repeated_filters_codec);
						break;
					}
					case 50: {
						if (gid_ == null) {
							Gid = new global::Pb.CmnSys.Gid();
						}
						input.ReadMessage(Gid);
						break;
					}
					case 120: {
						// The integer read is cast straight to the enum, so numbers without a
						// named member are kept as they are rather than rejected.
						DataFormatType = (global::Pb.CmnSys.TextTransact.DataFormatType) input.ReadEnum();
						break;
					}
					// 810 is the decoded tag for field 101 with wire type 2, the same value
					// written as the bytes 170, 6.
					case 810: {
						if (dataFormatPos_ == null) {
							DataFormatPos = new global::Pb.CmnSys.TextTransact.DataFormatPos();
						}
						input.ReadMessage(DataFormatPos);
						break;
					}
				}
			}
		}
	}
}
