/*
 * Defines three schedule recurrence rule messages (daily, weekly, yearly). Each message holds only
 * unsigned 32-bit fields, and a private bitmask records which of those fields have been assigned.
 * Writing goes from WriteTo through CodedOutputStream into InternalWriteTo. Parsing goes from
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which loops over wire tags and
 * sends each known tag to its property setter. Clone uses the copy constructor. Each Descriptor
 * reads a fixed slot of CmnSysScheduleReflection.Descriptor.MessageTypes (2, 3 and 4), so the
 * message order in that descriptor and these indices must stay in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Schedule {

  /// <summary>
  /// <summary>
  /// RecurrenceDaily – spawns every N days (N = daysBetweenRecurrences)
  /// </summary>
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RecurrenceDaily : pb::IMessage<RecurrenceDaily>
      , pb::IDeepCloneable<RecurrenceDaily>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser per type. Its factory lambda builds a fresh RecurrenceDaily for every
    /// parse, so parsing through Parser never writes into an instance the caller already holds.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    static readonly pb::MessageParser<RecurrenceDaily> _parser = new pb::MessageParser<RecurrenceDaily>(() => new RecurrenceDaily());
    /// <summary>
    /// Keeps tags this type does not recognise so that they survive a parse-and-write round trip.
    /// It stays null until such a tag is read or merged in, and every method that uses it checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask where bit value 1 marks daysBetweenRecurrences as set. The getter,
    /// HasDaysBetweenRecurrences, hashing, writing and sizing all read this bit rather than the
    /// stored number, so a field set to 0 still counts as present.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecurrenceDaily> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 2 must match this message's position in the reflection descriptor's message list. If
      // it points elsewhere, reflection and JSON formatting would describe a different message
      // type.
      get { return global::Pb.CmnSys.Schedule.CmnSysScheduleReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceDaily() {
      // With no implementing partial declaration, the C# compiler removes this call entirely. Any
      // implementation would run for both constructors, because the copy constructor chains here
      // first.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceDaily(RecurrenceDaily other) : this() {
      // The mask is copied together with the backing value, so a field that is unset in the source
      // also reads as unset in the copy.
      _hasBits0 = other._hasBits0;
      daysBetweenRecurrences_ = other.daysBetweenRecurrences_;
      // The unknown set is cloned rather than shared, so a later merge into the copy leaves the
      // source's set unchanged. A null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceDaily Clone() {
      // Every known field is a value type, and the copy constructor clones the unknown set, so the
      // returned instance is fully independent of this one.
      return new RecurrenceDaily(this);
    }

    /// <summary>Field number for the "daysBetweenRecurrences" field.</summary>
    public const int DaysBetweenRecurrencesFieldNumber = 1;
    /// <summary>
    /// This value has meaning only while bit 1 of _hasBits0 is set. After
    /// ClearDaysBetweenRecurrences it may still hold the old number, which the getter then hides.
    /// </summary>
    private uint daysBetweenRecurrences_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DaysBetweenRecurrences {
      // A fresh instance reads 0 and HasDaysBetweenRecurrences is false. After setting 7 it reads
      // 7. After clearing it reads 0 again, even though daysBetweenRecurrences_ still holds 7.
      get { if ((_hasBits0 & 1) != 0) { return daysBetweenRecurrences_; } else { return DaysBetweenRecurrencesDefaultValue; } }
      set {
        // Every assignment, including 0, sets the presence bit. From then on the field is written
        // to the wire and copied over by MergeFrom.
        _hasBits0 |= 1;
        daysBetweenRecurrences_ = value;
      }
    }
    /// <summary>Gets whether the "daysBetweenRecurrences" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDaysBetweenRecurrences {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "daysBetweenRecurrences" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDaysBetweenRecurrences() {
      // Only the presence bit is cleared. The backing field is not reset.
      _hasBits0 &= ~1;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint DaysBetweenRecurrencesDefaultValue = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast turns null or any other type into null, and the typed overload returns false
      // for null.
      return Equals(other as RecurrenceDaily);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecurrenceDaily other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes through the getter, so an unset field and a field explicitly set to 0
      // compare equal because both read 0.
      if (DaysBetweenRecurrences != other.DaysBetweenRecurrences) return false;
      // The static object.Equals returns true when both sets are null and false when exactly one
      // is null. Otherwise it defers to UnknownFieldSet's own equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A uint's hash is its value reinterpreted as an int, so 0 hashes to 0 and leaves the XOR
      // unchanged. Unset and explicit 0 therefore hash alike, in line with Equals. For example, a
      // value of 5 gives 1 ^ 5 = 4.
      if (HasDaysBetweenRecurrences) hash ^= DaysBetweenRecurrences.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf JsonFormatter, for logs and
      // debugging rather than as a storage format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The stream calls back into InternalWriteTo below, which holds the actual field encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An absent field produces no bytes at all, so a message with nothing set and no unknown
      // fields serializes to an empty buffer.
      if (HasDaysBetweenRecurrences) {
        // Tag 8 combines field number 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt32(DaysBetweenRecurrences);
      }
      if (_unknownFields != null) {
        // Unknown fields are emitted after the known ones, so data carrying fields this type does
        // not declare is written back out rather than dropped.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must agree byte for byte with InternalWriteTo, because callers use the result to size
      // buffers and length prefixes.
      int size = 0;
      if (HasDaysBetweenRecurrences) {
        // The 1 is for the tag byte, and the varint then takes 1 to 5 bytes. For example, 30
        // totals 2 bytes, 300 totals 3 bytes, and uint.MaxValue totals 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DaysBetweenRecurrences);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecurrenceDaily other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one. If this holds 5 and other's field is
      // unset, 5 stays. If other holds an explicit 0, this becomes 0 and is marked present.
      if (other.HasDaysBetweenRecurrences) {
        DaysBetweenRecurrences = other.DaysBetweenRecurrences;
      }
      // Other's unknown fields are added to this instance's set, and a set is created here if this
      // one had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing lands in this existing instance, so values read from the input overwrite matching
      // fields while other fields keep their current values.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited segment, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag not listed below, including field 1 sent with a wire type other than
            // varint (so not tag 8), is kept in the unknown set and written back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assigning through the setter marks the field present. If tag 8 occurs more than
            // once, the last value read wins.
            DaysBetweenRecurrences = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// <summary>
  /// RecurrenceWeekly – spawns every N weeks, limited to certain weekdays bitmask
  /// </summary>
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RecurrenceWeekly : pb::IMessage<RecurrenceWeekly>
      , pb::IDeepCloneable<RecurrenceWeekly>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory returns a new RecurrenceWeekly for each parse.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    static readonly pb::MessageParser<RecurrenceWeekly> _parser = new pb::MessageParser<RecurrenceWeekly>(() => new RecurrenceWeekly());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit value 1 marks weeksBetweenRecurrences and bit value 2 marks
    /// recurrenceDays. The two bits are independent, so either field can be set without the other.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecurrenceWeekly> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 3 must match this message's position in the reflection descriptor's message list.
      get { return global::Pb.CmnSys.Schedule.CmnSysScheduleReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceWeekly() {
      // Runs any partial OnConstruction hook. The copy constructor reaches it through this()
      // before it copies any fields.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceWeekly(RecurrenceWeekly other) : this() {
      // Copying the whole mask carries over the presence of both fields in one assignment.
      _hasBits0 = other._hasBits0;
      weeksBetweenRecurrences_ = other.weeksBetweenRecurrences_;
      recurrenceDays_ = other.recurrenceDays_;
      // The unknown set is cloned so that the copy and the source do not share one mutable set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceWeekly Clone() {
      // Both fields are plain uints, so the copy shares no mutable state with this instance except
      // through the cloned unknown set.
      return new RecurrenceWeekly(this);
    }

    /// <summary>Field number for the "weeksBetweenRecurrences" field.</summary>
    public const int WeeksBetweenRecurrencesFieldNumber = 1;
    /// <summary>
    /// Meaningful only while bit value 1 of _hasBits0 is set.
    /// </summary>
    private uint weeksBetweenRecurrences_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint WeeksBetweenRecurrences {
      // Reads 0 while unset. Setting 2 makes it read 2 and leaves RecurrenceDays unaffected.
      get { if ((_hasBits0 & 1) != 0) { return weeksBetweenRecurrences_; } else { return WeeksBetweenRecurrencesDefaultValue; } }
      set {
        // Setting the bit with OR preserves bit 2, so assigning this field never changes whether
        // recurrenceDays counts as present.
        _hasBits0 |= 1;
        weeksBetweenRecurrences_ = value;
      }
    }
    /// <summary>Gets whether the "weeksBetweenRecurrences" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWeeksBetweenRecurrences {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "weeksBetweenRecurrences" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWeeksBetweenRecurrences() {
      // The mask ~1 clears only bit value 1. For example, a mask of 3 (both set) becomes 2, so
      // recurrenceDays stays present.
      _hasBits0 &= ~1;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint WeeksBetweenRecurrencesDefaultValue = 0;

    /// <summary>Field number for the "recurrenceDays" field.</summary>
    public const int RecurrenceDaysFieldNumber = 2;
    /// <summary>
    /// Stored as a raw uint. Nothing here checks which bits are used, so any 32-bit value that is
    /// assigned is kept and written unchanged.
    /// </summary>
    private uint recurrenceDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RecurrenceDays {
      // Uses bit value 2, so an unset value reads 0, the same as an assigned 0. Only
      // HasRecurrenceDays tells the two apart.
      get { if ((_hasBits0 & 2) != 0) { return recurrenceDays_; } else { return RecurrenceDaysDefaultValue; } }
      set {
        // Any assignment, including 0, sets bit value 2 and leaves bit value 1 untouched.
        _hasBits0 |= 2;
        recurrenceDays_ = value;
      }
    }
    /// <summary>Gets whether the "recurrenceDays" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRecurrenceDays {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "recurrenceDays" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRecurrenceDays() {
      // The mask ~2 clears only this field's bit. For example, a mask of 3 becomes 1, so
      // weeksBetweenRecurrences remains present.
      _hasBits0 &= ~2;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint RecurrenceDaysDefaultValue = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Null or a message of another type yields false through the typed overload.
      return Equals(other as RecurrenceWeekly);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecurrenceWeekly other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields are compared through their getters, so unset and 0 are treated as the same
      // value in each.
      if (WeeksBetweenRecurrences != other.WeeksBetweenRecurrences) return false;
      if (RecurrenceDays != other.RecurrenceDays) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // With weeks 2 and days 5, the hash is 1 ^ 2 = 3, then 3 ^ 5 = 6. Fields that are unset or 0
      // leave the hash unchanged.
      if (HasWeeksBetweenRecurrences) hash ^= WeeksBetweenRecurrences.GetHashCode();
      if (HasRecurrenceDays) hash ^= RecurrenceDays.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces diagnostic JSON built from the descriptor returned by Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The stream calls back into InternalWriteTo for the encoding itself.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and each one only when its presence
      // bit is set.
      if (HasWeeksBetweenRecurrences) {
        output.WriteRawTag(8);
        output.WriteUInt32(WeeksBetweenRecurrences);
      }
      if (HasRecurrenceDays) {
        // Tag 16 combines field number 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteUInt32(RecurrenceDays);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after both known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must stay in line with InternalWriteTo. For example, weeks 1 and days 127 come to 2 + 2 =
      // 4 bytes, while days 128 needs a two-byte varint, giving 2 + 3 = 5.
      int size = 0;
      if (HasWeeksBetweenRecurrences) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WeeksBetweenRecurrences);
      }
      if (HasRecurrenceDays) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecurrenceDays);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecurrenceWeekly other) {
      // A null argument leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Each field is copied only if other has it set. A present 0 in other overwrites a nonzero
      // value here.
      if (other.HasWeeksBetweenRecurrences) {
        WeeksBetweenRecurrences = other.WeeksBetweenRecurrences;
      }
      if (other.HasRecurrenceDays) {
        RecurrenceDays = other.RecurrenceDays;
      }
      // Unknown fields from other are appended to this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Fields decoded from the input overwrite same-numbered fields here and leave the others as
      // they are.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input or segment.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are preserved so that InternalWriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Tag 8 is field 1 as a varint. The setter marks it present, and a repeated tag keeps
            // the last value read.
            WeeksBetweenRecurrences = input.ReadUInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint. It goes through the setter, so bit value 2 is set
            // even when the value read is 0.
            RecurrenceDays = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// <summary>
  /// RecurrenceYearly – spawns every N years but only between a certain month interval
  /// </summary>
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RecurrenceYearly : pb::IMessage<RecurrenceYearly>
      , pb::IDeepCloneable<RecurrenceYearly>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser creating a new RecurrenceYearly for each parse.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    static readonly pb::MessageParser<RecurrenceYearly> _parser = new pb::MessageParser<RecurrenceYearly>(() => new RecurrenceYearly());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit value 1 marks yearsBetweenRecurrences, 2 marks monthOfYearStart and 4
    /// marks monthOfYearEnd.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecurrenceYearly> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 4 must match this message's position in the reflection descriptor's message list.
      get { return global::Pb.CmnSys.Schedule.CmnSysScheduleReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceYearly() {
      // Runs any partial OnConstruction hook. Both constructors pass through here.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceYearly(RecurrenceYearly other) : this() {
      // One mask copy carries over the presence of all three fields, and the three backing values
      // follow.
      _hasBits0 = other._hasBits0;
      yearsBetweenRecurrences_ = other.yearsBetweenRecurrences_;
      monthOfYearStart_ = other.monthOfYearStart_;
      monthOfYearEnd_ = other.monthOfYearEnd_;
      // The unknown set is cloned rather than shared with the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceYearly Clone() {
      // All three fields are uints, so the copy is independent apart from the cloned unknown set.
      return new RecurrenceYearly(this);
    }

    /// <summary>Field number for the "yearsBetweenRecurrences" field.</summary>
    public const int YearsBetweenRecurrencesFieldNumber = 1;
    /// <summary>
    /// Meaningful only while bit value 1 of _hasBits0 is set.
    /// </summary>
    private uint yearsBetweenRecurrences_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint YearsBetweenRecurrences {
      // Unset reads 0, exactly as if 0 had been assigned.
      get { if ((_hasBits0 & 1) != 0) { return yearsBetweenRecurrences_; } else { return YearsBetweenRecurrencesDefaultValue; } }
      set {
        _hasBits0 |= 1;
        yearsBetweenRecurrences_ = value;
      }
    }
    /// <summary>Gets whether the "yearsBetweenRecurrences" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasYearsBetweenRecurrences {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "yearsBetweenRecurrences" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearYearsBetweenRecurrences() {
      _hasBits0 &= ~1;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint YearsBetweenRecurrencesDefaultValue = 0;

    /// <summary>Field number for the "monthOfYearStart" field.</summary>
    public const int MonthOfYearStartFieldNumber = 2;
    /// <summary>
    /// No range check applies. The setter accepts any uint, and unset reads as 0.
    /// </summary>
    private uint monthOfYearStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MonthOfYearStart {
      // Bit value 2 governs this field. For example, with a mask of 5 (years and end set), this
      // reads 0 even if monthOfYearStart_ holds an older value.
      get { if ((_hasBits0 & 2) != 0) { return monthOfYearStart_; } else { return MonthOfYearStartDefaultValue; } }
      set {
        // Sets bit value 2 without touching the bits of the other two fields.
        _hasBits0 |= 2;
        monthOfYearStart_ = value;
      }
    }
    /// <summary>Gets whether the "monthOfYearStart" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMonthOfYearStart {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "monthOfYearStart" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMonthOfYearStart() {
      // The mask ~2 clears only the start month's bit. For example, a mask of 7 becomes 5.
      _hasBits0 &= ~2;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint MonthOfYearStartDefaultValue = 0;

    /// <summary>Field number for the "monthOfYearEnd" field.</summary>
    public const int MonthOfYearEndFieldNumber = 3;
    /// <summary>
    /// Like the start month, this field takes any uint and is not compared to monthOfYearStart
    /// anywhere in this type.
    /// </summary>
    private uint monthOfYearEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MonthOfYearEnd {
      // Bit value 4 governs this field, the third bit of the mask.
      get { if ((_hasBits0 & 4) != 0) { return monthOfYearEnd_; } else { return MonthOfYearEndDefaultValue; } }
      set {
        // Any assignment, including 0, sets bit value 4.
        _hasBits0 |= 4;
        monthOfYearEnd_ = value;
      }
    }
    /// <summary>Gets whether the "monthOfYearEnd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMonthOfYearEnd {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "monthOfYearEnd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMonthOfYearEnd() {
      // The mask ~4 clears only the end month's bit. For example, a mask of 7 becomes 3, so the
      // other two fields stay present.
      _hasBits0 &= ~4;
    }
    /// <summary>Container for the Default_Value that is used if the field is not set.</summary>
    private static readonly uint MonthOfYearEndDefaultValue = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RecurrenceYearly);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecurrenceYearly other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three values are compared through their getters, so unset and 0 are equal field by
      // field.
      if (YearsBetweenRecurrences != other.YearsBetweenRecurrences) return false;
      if (MonthOfYearStart != other.MonthOfYearStart) return false;
      if (MonthOfYearEnd != other.MonthOfYearEnd) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // With years 1, start 3 and end 6, the hash is 1 ^ 1 = 0, then 0 ^ 3 = 3, then 3 ^ 6 = 5.
      // Zero or unset fields leave it unchanged.
      if (HasYearsBetweenRecurrences) hash ^= YearsBetweenRecurrences.GetHashCode();
      if (HasMonthOfYearStart) hash ^= MonthOfYearStart.GetHashCode();
      if (HasMonthOfYearEnd) hash ^= MonthOfYearEnd.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Diagnostic JSON output, intended for reading rather than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Encoding is delegated to InternalWriteTo through the stream.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields 1, 2 and 3 are written in that order, each only when its bit is set.
      if (HasYearsBetweenRecurrences) {
        output.WriteRawTag(8);
        output.WriteUInt32(YearsBetweenRecurrences);
      }
      if (HasMonthOfYearStart) {
        output.WriteRawTag(16);
        output.WriteUInt32(MonthOfYearStart);
      }
      if (HasMonthOfYearEnd) {
        // Tag 24 combines field number 3 with wire type 0 (varint): (3 << 3) | 0 = 24.
        output.WriteRawTag(24);
        output.WriteUInt32(MonthOfYearEnd);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each present field costs a 1-byte tag plus its varint. For example, years 1, start 3 and
      // end 6 total 2 + 2 + 2 = 6 bytes.
      int size = 0;
      if (HasYearsBetweenRecurrences) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(YearsBetweenRecurrences);
      }
      if (HasMonthOfYearStart) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MonthOfYearStart);
      }
      if (HasMonthOfYearEnd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MonthOfYearEnd);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecurrenceYearly other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Fields set in other overwrite this instance one by one, and fields unset in other keep
      // their current values here.
      if (other.HasYearsBetweenRecurrences) {
        YearsBetweenRecurrences = other.YearsBetweenRecurrences;
      }
      if (other.HasMonthOfYearStart) {
        MonthOfYearStart = other.MonthOfYearStart;
      }
      if (other.HasMonthOfYearEnd) {
        MonthOfYearEnd = other.MonthOfYearEnd;
      }
      // Other's unknown fields are merged in after the known fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Decoded fields overwrite this instance's matching fields, and the others are kept.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reading stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8, 16 and 24 are saved in the unknown set for later output.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Field 1 as a varint. The setter marks bit value 1 present.
            YearsBetweenRecurrences = input.ReadUInt32();
            break;
          }
          case 16: {
            // Field 2 as a varint. The value is stored as read, with no month range check.
            MonthOfYearStart = input.ReadUInt32();
            break;
          }
          case 24: {
            // Field 3 as a varint. If tag 24 repeats, the last value read wins.
            MonthOfYearEnd = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
