/*
 * Defines two protobuf messages and their binary wire encoding: TransactLine holds a timestamp, a
 * raw byte payload and a list of LineItem messages, and TransactionPos holds an id, source
 * identifiers, a device id, start and end times and a list of TransactLine. Each class parses by
 * looping over wire tags in InternalMergeFrom and writes its known fields in field-number order in
 * InternalWriteTo, and CalculateSize must count the same bytes those writes produce. Presence is
 * tracked three ways: numeric fields use bits in _hasBits0, string and bytes fields use a null
 * backing value, and sub-message fields use a null reference. Tags that match no known field are
 * kept in _unknownFields and written back out after the known fields, so re-serializing keeps data
 * this code does not understand.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {

  #region Messages
  /// <summary>
  /// Message holding a timestamp, a raw byte payload and any number of LineItem entries;
  /// TransactionPos stores these in its TransactLines list and parses them through this class's
  /// Parser.
  /// </summary>
  public sealed class TransactLine : pb::IMessage<TransactLine>, pb::IBufferMessage {

    /// <summary>
    /// Shared parser whose factory builds an empty instance to read into; TransactionPos's list
    /// codec uses it to decode each embedded TransactLine.
    /// </summary>
    private static readonly pb::MessageParser<TransactLine> _parser = new pb::MessageParser<TransactLine>(() => new TransactLine());
    /// <summary>
    /// Holds every field whose tag InternalMergeFrom does not recognise; it stays null until the
    /// first such field arrives, and all of it is re-emitted after the known fields on write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether Timestamp was set; RawLine tracks presence through null instead and
    /// needs no bit.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TransactLine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message list of this schema's file descriptor; it must match this message's
      // position in that list or reflection returns the wrong type.
      get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactLine() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactLine(TransactLine other) : this() {
      // Copying the presence bits together with the backing values keeps HasTimestamp identical on
      // the copy; the line list is cloned so later adds or removals on the copy do not touch the
      // original.
      _hasBits0 = other._hasBits0;
      timestamp_ = other.timestamp_;
      rawLine_ = other.rawLine_;
      lineItems_ = other.lineItems_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactLine Clone() {
      return new TransactLine(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    private readonly static long TimestampDefaultValue = 0L;

    private long timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Timestamp {
      // When bit 1 is clear the getter returns 0 even if timestamp_ still holds an older value,
      // because ClearTimestamp resets only the bit.
      get { if ((_hasBits0 & 1) != 0) { return timestamp_; } else { return TimestampDefaultValue; } }
      set {
        // Setting any value, 0 included, marks the field present, so an explicit 0 is still
        // serialized and reported by HasTimestamp.
        _hasBits0 |= 1;
        timestamp_ = value;
      }
    }
    /// <summary>Gets whether the "timestamp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTimestamp {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "timestamp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTimestamp() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "raw_line" field.</summary>
    public const int RawLineFieldNumber = 2;
    /// <summary>
    /// Returned by the RawLine getter when no payload has been set.
    /// </summary>
    private readonly static pb::ByteString RawLineDefaultValue = pb::ByteString.Empty;

    private pb::ByteString rawLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString RawLine {
      // An unset field and an explicitly set empty payload both read as empty here; only
      // HasRawLine tells them apart.
      get { return rawLine_ ?? RawLineDefaultValue; }
      set {
        // Null is rejected by the precondition check; to make the field absent again call
        // ClearRawLine, which sets the backing value to null.
        rawLine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "raw_line" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRawLine {
      get { return rawLine_ != null; }
    }
    /// <summary>Clears the value of the "raw_line" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRawLine() {
      rawLine_ = null;
    }

    /// <summary>Field number for the "line_items" field.</summary>
    public const int LineItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 comes from field number 3 shifted left by three bits, plus wire type 2 for
    /// length-delimited data: 3 * 8 + 2 = 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.TextTransact.LineItem> _repeated_lineItems_codec
        = pb::FieldCodec.ForMessage(26, global::Pb.CmnSys.TextTransact.LineItem.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place and never
    /// replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.TextTransact.LineItem> lineItems_ = new pbc::RepeatedField<global::Pb.CmnSys.TextTransact.LineItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.TextTransact.LineItem> LineItems {
      get { return lineItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TransactLine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TransactLine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality goes through the getters, so an unset Timestamp and one explicitly set to 0
      // compare equal.
      if (Timestamp != other.Timestamp) return false;
      // ByteString equality compares contents, not references.
      if (RawLine != other.RawLine) return false;
      // List equality compares the elements pairwise and in order, so the same items in a
      // different order are unequal.
      if(!lineItems_.Equals(other.lineItems_)) return false;
      // The static Equals returns true when both unknown-field sets are null and otherwise defers
      // to the set's own equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are mixed into the hash; a Timestamp explicitly set to 0 XORs in
      // 0L.GetHashCode(), which is 0, so it hashes the same as unset and stays consistent with
      // Equals.
      if (HasTimestamp) hash ^= Timestamp.GetHashCode();
      if (HasRawLine) hash ^= RawLine.GetHashCode();
      hash ^= lineItems_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message, meant for logs and debugging rather than
      // as an exchange format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, so the field-writing logic lives in
      // one place.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasTimestamp) {
        // Tag 9 is field 1 with wire type 1 (64-bit fixed): 1 * 8 + 1 = 9; WriteSFixed64 then
        // writes the value as exactly eight bytes.
        output.WriteRawTag(9);
        output.WriteSFixed64(Timestamp);
      }
      if (HasRawLine) {
        // Tag 18 is field 2 with wire type 2: 2 * 8 + 2 = 18; WriteBytes writes a length prefix
        // and then the payload.
        output.WriteRawTag(18);
        output.WriteBytes(RawLine);
      }
      // Writes each item with tag 26 and a length prefix; an empty list writes nothing.
      lineItems_.WriteTo(ref output, _repeated_lineItems_codec);
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasTimestamp) {
        // One tag byte plus eight fixed payload bytes, so any Timestamp, negative or not, costs
        // exactly 9 bytes.
        size += 1 + 8;
      }
      if (HasRawLine) {
        // ComputeBytesSize counts the length prefix plus the payload; a 5-byte payload takes 1 +
        // (1 + 5) = 7 bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(RawLine);
      }
      // Sums tag, length prefix and body for each item, matching what the list's WriteTo emits.
      size += lineItems_.CalculateSize(_repeated_lineItems_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TransactLine other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields that are present in the source overwrite this message; fields absent there
      // keep their current values here.
      if (other.HasTimestamp) {
        Timestamp = other.Timestamp;
      }
      if (other.HasRawLine) {
        RawLine = other.RawLine;
      }
      // Repeated entries are appended, not replaced: merging a source with 3 items into a target
      // with 2 leaves 5.
      lineItems_.Add(other.lineItems_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing instance, so values already set are kept unless the input
      // overwrites them and list items are appended.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag lands here, including a known field number sent with another wire
            // type; for example field 1 sent as a varint arrives as tag 8, not 9.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            // If the field occurs more than once in the input, the last value read wins.
            Timestamp = input.ReadSFixed64();
            break;
          }
          case 18: {
            RawLine = input.ReadBytes();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one more LineItem to the list.
            lineItems_.AddEntriesFrom(ref input, _repeated_lineItems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding an id, a source identifier and name, a device id, start and end times and an
  /// ordered list of TransactLine entries.
  /// </summary>
  public sealed class TransactionPos : pb::IMessage<TransactionPos>, pb::IBufferMessage {

    private static readonly pb::MessageParser<TransactionPos> _parser = new pb::MessageParser<TransactionPos>(() => new TransactionPos());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks Id, bit 2 StartTime and bit 4 EndTime; string fields use null for absence and
    /// sub-message fields use a null reference.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TransactionPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in the file descriptor's message list; it must match this message's place in
      // the schema.
      get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactionPos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactionPos(TransactionPos other) : this() {
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      // Sub-messages are cloned rather than shared, and a null source stays null, so the copy
      // keeps the same presence.
      textSourceId_ = other.textSourceId_ != null ? other.textSourceId_.Clone() : null;
      deviceId_ = other.deviceId_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      transactLines_ = other.transactLines_.Clone();
      textSourceName_ = other.textSourceName_;
      textSourceGid_ = other.textSourceGid_ != null ? other.textSourceGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TransactionPos Clone() {
      return new TransactionPos(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private readonly static ulong IdDefaultValue = 0UL;

    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      // With bit 1 clear the getter returns 0, and ClearId resets only the bit, not id_.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearId() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "text_source_id" field.</summary>
    public const int TextSourceIdFieldNumber = 2;
    /// <summary>
    /// Has no Has or Clear member: presence is simply a non-null reference, and the setter accepts
    /// null, so assigning null makes the field absent.
    /// </summary>
    private global::Pb.Legacy.Eagle.Uuid textSourceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Legacy.Eagle.Uuid TextSourceId {
      get { return textSourceId_; }
      set {
        textSourceId_ = value;
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 3;
    /// <summary>
    /// Returned by DeviceId when it is unset; HasDeviceId separates unset from an explicit empty
    /// string.
    /// </summary>
    private readonly static string DeviceIdDefaultValue = "";

    private string deviceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null is rejected; ClearDeviceId is the way to unset the field.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceId {
      get { return deviceId_ != null; }
    }
    /// <summary>Clears the value of the "device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceId() {
      deviceId_ = null;
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 4;
    private readonly static long StartTimeDefaultValue = 0L;

    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      // Presence uses bit 2, so StartTime and EndTime can be set or cleared independently of Id.
      get { if ((_hasBits0 & 2) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private readonly static long EndTimeDefaultValue = 0L;

    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      // Presence uses bit 4; an EndTime of 0 that was set explicitly still serializes.
      get { if ((_hasBits0 & 4) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "end_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "transact_lines" field.</summary>
    public const int TransactLinesFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2: 6 * 8 + 2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.TextTransact.TransactLine> _repeated_transactLines_codec
        = pb::FieldCodec.ForMessage(50, global::Pb.CmnSys.TextTransact.TransactLine.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.TextTransact.TransactLine> transactLines_ = new pbc::RepeatedField<global::Pb.CmnSys.TextTransact.TransactLine>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.TextTransact.TransactLine> TransactLines {
      get { return transactLines_; }
    }

    /// <summary>Field number for the "text_source_name" field.</summary>
    public const int TextSourceNameFieldNumber = 7;
    private readonly static string TextSourceNameDefaultValue = "";

    private string textSourceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TextSourceName {
      get { return textSourceName_ ?? TextSourceNameDefaultValue; }
      set {
        // Null is rejected; use ClearTextSourceName to make the field absent.
        textSourceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "text_source_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTextSourceName {
      get { return textSourceName_ != null; }
    }
    /// <summary>Clears the value of the "text_source_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTextSourceName() {
      textSourceName_ = null;
    }

    /// <summary>Field number for the "text_source_gid" field.</summary>
    public const int TextSourceGidFieldNumber = 9;
    /// <summary>
    /// Field number 9 comes right after 7; no field 8 is declared, so input carrying field 8 is
    /// kept as an unknown field.
    /// </summary>
    private global::Pb.CmnSys.Gid textSourceGid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid TextSourceGid {
      get { return textSourceGid_; }
      set {
        // Like TextSourceId, the setter accepts null, and that makes the field absent.
        textSourceGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TransactionPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TransactionPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The static object.Equals treats two nulls as equal and null against any instance as
      // unequal, even an empty one.
      if (!object.Equals(TextSourceId, other.TextSourceId)) return false;
      if (DeviceId != other.DeviceId) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if(!transactLines_.Equals(other.transactLines_)) return false;
      if (TextSourceName != other.TextSourceName) return false;
      if (!object.Equals(TextSourceGid, other.TextSourceGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasId) hash ^= Id.GetHashCode();
      // Sub-messages count toward the hash only when their reference is non-null, mirroring how
      // Equals and the writer treat presence.
      if (textSourceId_ != null) hash ^= TextSourceId.GetHashCode();
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      hash ^= transactLines_.GetHashCode();
      if (HasTextSourceName) hash ^= TextSourceName.GetHashCode();
      if (textSourceGid_ != null) hash ^= TextSourceGid.GetHashCode();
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
      if (HasId) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 * 8 + 0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (textSourceId_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's length before its body so a reader knows where it
        // ends.
        output.WriteMessage(TextSourceId);
      }
      if (HasDeviceId) {
        output.WriteRawTag(26);
        output.WriteString(DeviceId);
      }
      if (HasStartTime) {
        // Tag 33 is field 4 with wire type 1: 4 * 8 + 1 = 33; EndTime below uses 5 * 8 + 1 = 41.
        output.WriteRawTag(33);
        output.WriteSFixed64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(41);
        output.WriteSFixed64(EndTime);
      }
      // The list is written at field 6's place in the order, between EndTime (5) and
      // TextSourceName (7).
      transactLines_.WriteTo(ref output, _repeated_transactLines_codec);
      if (HasTextSourceName) {
        // Tag 58 is field 7 with wire type 2: 7 * 8 + 2 = 58; TextSourceGid below uses 9 * 8 + 2 =
        // 74.
        output.WriteRawTag(58);
        output.WriteString(TextSourceName);
      }
      if (textSourceGid_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(TextSourceGid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasId) {
        // A varint Id takes one byte for values up to 127; an Id of 300 takes two, giving 1 + 2 =
        // 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (textSourceId_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message body, matching
        // WriteMessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceId);
      }
      if (HasDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasStartTime) {
        // Tag plus eight fixed bytes, the same 9 bytes for StartTime and for EndTime.
        size += 1 + 8;
      }
      if (HasEndTime) {
        size += 1 + 8;
      }
      size += transactLines_.CalculateSize(_repeated_transactLines_codec);
      if (HasTextSourceName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TextSourceName);
      }
      if (textSourceGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextSourceGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TransactionPos other) {
      if (other == null) {
        return;
      }
      if (other.HasId) {
        Id = other.Id;
      }
      // A present source sub-message is merged into the target's rather than replacing it; an
      // empty target instance is created first if it is missing.
      if (other.textSourceId_ != null) {
        if (textSourceId_ == null) {
          TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
        }
        TextSourceId.MergeFrom(other.TextSourceId);
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      // Source lines are appended after the existing ones, keeping both sets in order.
      transactLines_.Add(other.transactLines_);
      if (other.HasTextSourceName) {
        TextSourceName = other.TextSourceName;
      }
      if (other.textSourceGid_ != null) {
        if (textSourceGid_ == null) {
          TextSourceGid = new global::Pb.CmnSys.Gid();
        }
        TextSourceGid.MergeFrom(other.TextSourceGid);
      }
      // Unknown fields from both messages are combined, so neither side's unrecognised data is
      // lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 18: {
            // If this field occurs more than once in the input, later occurrences merge into the
            // instance made the first time instead of replacing it.
            if (textSourceId_ == null) {
              TextSourceId = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(TextSourceId);
            break;
          }
          case 26: {
            // For string and scalar fields, a repeated occurrence overwrites the earlier value, so
            // the last one wins.
            DeviceId = input.ReadString();
            break;
          }
          case 33: {
            StartTime = input.ReadSFixed64();
            break;
          }
          case 41: {
            EndTime = input.ReadSFixed64();
            break;
          }
          case 50: {
            // Each tag-50 occurrence is decoded by TransactLine's parser and appended to the list.
            transactLines_.AddEntriesFrom(ref input, _repeated_transactLines_codec);
            break;
          }
          case 58: {
            TextSourceName = input.ReadString();
            break;
          }
          case 74: {
            // The same merge-on-repeat rule as TextSourceId applies to this sub-message.
            if (textSourceGid_ == null) {
              TextSourceGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(TextSourceGid);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
