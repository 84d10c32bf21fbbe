/*
 * Holds one monthly recurrence rule as a Google.Protobuf message: a kind selector, a month
 * interval, a by-day start and end day-of-month pair, by-week start and end weekday and instance
 * pairs, and an optional nested RecurrenceYearly message. Each of the eight scalar fields records
 * its presence in one bit of a shared integer, so its getter returns a fixed default until its
 * setter runs, and its Clear method removes the bit again. The nested message counts as present
 * whenever it is not null. Parsing through Parser or MergeFrom fills fields through the setters.
 * WriteTo and CalculateSize emit only the present fields, so the two methods must visit the same
 * fields with the same tags.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Schedule {

  /// <summary>
  /// Recurrence_Monthly
  /// </summary>
  public sealed partial class RecurrenceMonthly : pb::IMessage<RecurrenceMonthly>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory calls the parameterless constructor, so every parsed instance
    /// starts with no presence bits set before InternalMergeFrom fills its fields.
    /// </summary>
    private static readonly pb::MessageParser<RecurrenceMonthly> _parser = new pb::MessageParser<RecurrenceMonthly>(() => new RecurrenceMonthly());
    /// <summary>
    /// Holds fields read with tags this type does not recognise. It stays null until such a field
    /// is seen, and it is written back after the known fields, so unrecognised data survives a
    /// parse and re-serialize round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags for the eight scalar fields, one bit each in field-number order: 1 for
    /// MonthlyType, 2 for MonthsBetweenRecurrences, 4 and 8 for the by-day start and end, 16 and 32
    /// for the by-week start weekday and instance, and 64 and 128 for the by-week end weekday and
    /// instance.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecurrenceMonthly> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects this message from the file descriptor's message list in declaration order.
      // The index has to match the descriptor, or reflection and JSON formatting would describe
      // the wrong message.
      get { return global::Pb.CmnSys.Schedule.CmnSysScheduleReflection.Descriptor.MessageTypes[5]; }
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
    public RecurrenceMonthly() {
      // Partial hook that runs on every construction, including copies, because the copy
      // constructor chains to this constructor before it copies any fields.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceMonthly(RecurrenceMonthly other) : this() {
      // Copies the presence bits together with the backing fields, so the copy reports the same
      // Has values. A cleared field's old backing value is copied too, but it stays hidden behind
      // its cleared bit.
      _hasBits0 = other._hasBits0;
      monthlyType_ = other.monthlyType_;
      monthsBetweenRecurrences_ = other.monthsBetweenRecurrences_;
      byDayDayOfMonthStart_ = other.byDayDayOfMonthStart_;
      byDayDayOfMonthEnd_ = other.byDayDayOfMonthEnd_;
      byWeekDayOfWeekStart_ = other.byWeekDayOfWeekStart_;
      byWeekDayInstanceStart_ = other.byWeekDayInstanceStart_;
      byWeekDayOfWeekEnd_ = other.byWeekDayOfWeekEnd_;
      byWeekDayInstanceEnd_ = other.byWeekDayInstanceEnd_;
      // The nested message is cloned rather than shared, so later changes to the copy's
      // RecurrenceYearly do not reach the source. A null nested message stays null.
      recurrenceYearly_ = other.recurrenceYearly_ != null ? other.recurrenceYearly_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecurrenceMonthly Clone() {
      return new RecurrenceMonthly(this);
    }

    /// <summary>Field number for the "MonthlyType" field.</summary>
    public const int MonthlyTypeFieldNumber = 1;
    /// <summary>
    /// Value that MonthlyType returns while bit 1 is clear, so a fresh or cleared message reads as
    /// the by-day kind.
    /// </summary>
    private readonly static global::Pb.CmnSys.Schedule.MonthlyRecurrecnceType MonthlyTypeDefaultValue = global::Pb.CmnSys.Schedule.MonthlyRecurrecnceType.RecurrenceMonthlyByDay;

    private global::Pb.CmnSys.Schedule.MonthlyRecurrecnceType monthlyType_;
    /// <summary>
    /// determines the kind of monthly recurrence
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Schedule.MonthlyRecurrecnceType MonthlyType {
      // Reads the backing field only when bit 1 is set. After ClearMonthlyType the old value is
      // still stored, but this getter returns the default.
      get { if ((_hasBits0 & 1) != 0) { return monthlyType_; } else { return MonthlyTypeDefaultValue; } }
      set {
        // Setting marks the field present even when the value equals the default, so the field is
        // then serialized and reported by HasMonthlyType.
        _hasBits0 |= 1;
        monthlyType_ = value;
      }
    }
    /// <summary>Gets whether the "MonthlyType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMonthlyType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "MonthlyType" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMonthlyType() {
      // Removes only the presence bit; the backing field keeps its last value until the next set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "MonthsBetweenRecurrences" field.</summary>
    public const int MonthsBetweenRecurrencesFieldNumber = 2;
    /// <summary>
    /// Zero is below the documented range, so an unset interval reads as 0 rather than as any valid
    /// interval.
    /// </summary>
    private readonly static uint MonthsBetweenRecurrencesDefaultValue = 0;

    private uint monthsBetweenRecurrences_;
    /// <summary>
    /// number of months between recurrences.
    /// valid range = [1, 255]
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MonthsBetweenRecurrences {
      // Reads the stored value only when bit 2 is set. The setter stores any uint, and no range is
      // checked anywhere in this class.
      get { if ((_hasBits0 & 2) != 0) { return monthsBetweenRecurrences_; } else { return MonthsBetweenRecurrencesDefaultValue; } }
      set {
        _hasBits0 |= 2;
        monthsBetweenRecurrences_ = value;
      }
    }
    /// <summary>Gets whether the "MonthsBetweenRecurrences" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMonthsBetweenRecurrences {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "MonthsBetweenRecurrences" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMonthsBetweenRecurrences() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "ByDayDayOfMonthStart" field.</summary>
    public const int ByDayDayOfMonthStartFieldNumber = 3;
    private readonly static uint ByDayDayOfMonthStartDefaultValue = 0;

    private uint byDayDayOfMonthStart_;
    /// <summary>
    /// The numeric day of the month this recurrence instance begins
    /// valid range = [1, 31]
    ///
    /// the constraint on this value is conditional on the recurrence type above as follows:
    /// RecurrenceMonthlyByDay - increment range = [1, 31 - (i_span - 1)]
    /// RecurrenceMonthlyByWeek - required valid range must cross a month end boundary
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByDayDayOfMonthStart {
      // Bit 4 controls this field. The by-day pair uses bits 4 and 8 whatever MonthlyType says, so
      // by-day values can be present on a by-week rule, and the reverse.
      get { if ((_hasBits0 & 4) != 0) { return byDayDayOfMonthStart_; } else { return ByDayDayOfMonthStartDefaultValue; } }
      set {
        _hasBits0 |= 4;
        byDayDayOfMonthStart_ = value;
      }
    }
    /// <summary>Gets whether the "ByDayDayOfMonthStart" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByDayDayOfMonthStart {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "ByDayDayOfMonthStart" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByDayDayOfMonthStart() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "ByDayDayOfMonthEnd" field.</summary>
    public const int ByDayDayOfMonthEndFieldNumber = 4;
    private readonly static uint ByDayDayOfMonthEndDefaultValue = 0;

    private uint byDayDayOfMonthEnd_;
    /// <summary>
    /// The numeric day of the month this recurrence instance ends
    /// valid range = [1, 31]
    ///
    /// the constraint on this value is conditional on the recurrence type above as follows:
    /// RecurrenceMonthlyByDay - increment range = [ByDayDayOfMonthStart + (i_span - 1), 31 ]
    /// RecurrenceMonthlyByWeek - required valid range must cross a month end boundary
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByDayDayOfMonthEnd {
      // Bit 8 controls this field. The class never compares the end with the start, so an end
      // below the start is stored and serialized as given.
      get { if ((_hasBits0 & 8) != 0) { return byDayDayOfMonthEnd_; } else { return ByDayDayOfMonthEndDefaultValue; } }
      set {
        _hasBits0 |= 8;
        byDayDayOfMonthEnd_ = value;
      }
    }
    /// <summary>Gets whether the "ByDayDayOfMonthEnd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByDayDayOfMonthEnd {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "ByDayDayOfMonthEnd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByDayDayOfMonthEnd() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "ByWeekDayOfWeekStart" field.</summary>
    public const int ByWeekDayOfWeekStartFieldNumber = 5;
    private readonly static uint ByWeekDayOfWeekStartDefaultValue = 0;

    private uint byWeekDayOfWeekStart_;
    /// <summary>
    /// describes the day of the week by enumeration where 0 = Sunday..6 = Saturday
    ///
    /// the constraint on this value is only applicable when MonthlyType is "RecurrenceMonthlyByWeek"
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByWeekDayOfWeekStart {
      // Bit 16 controls this field. Weekday numbers above 6 are accepted and stored as given.
      get { if ((_hasBits0 & 16) != 0) { return byWeekDayOfWeekStart_; } else { return ByWeekDayOfWeekStartDefaultValue; } }
      set {
        _hasBits0 |= 16;
        byWeekDayOfWeekStart_ = value;
      }
    }
    /// <summary>Gets whether the "ByWeekDayOfWeekStart" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByWeekDayOfWeekStart {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "ByWeekDayOfWeekStart" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByWeekDayOfWeekStart() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "ByWeekDayInstanceStart" field.</summary>
    public const int ByWeekDayInstanceStartFieldNumber = 6;
    private readonly static uint ByWeekDayInstanceStartDefaultValue = 0;

    private uint byWeekDayInstanceStart_;
    /// <summary>
    /// describes the instance of a week day for a given month
    /// valid range = [1,5] where 5 represents the first day occurs in the 5th week of that month
    ///
    /// the constraint on this value is only applicable when MonthlyType is "RecurrenceMonthlyByWeek"
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByWeekDayInstanceStart {
      // Bit 32 controls this field. Instance numbers outside the documented range are stored
      // unchanged.
      get { if ((_hasBits0 & 32) != 0) { return byWeekDayInstanceStart_; } else { return ByWeekDayInstanceStartDefaultValue; } }
      set {
        _hasBits0 |= 32;
        byWeekDayInstanceStart_ = value;
      }
    }
    /// <summary>Gets whether the "ByWeekDayInstanceStart" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByWeekDayInstanceStart {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "ByWeekDayInstanceStart" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByWeekDayInstanceStart() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "ByWeekDayOfWeekEnd" field.</summary>
    public const int ByWeekDayOfWeekEndFieldNumber = 7;
    private readonly static uint ByWeekDayOfWeekEndDefaultValue = 0;

    private uint byWeekDayOfWeekEnd_;
    /// <summary>
    /// describes the day of the week by enumeration where 0 = Sunday..6 = Saturday
    ///
    /// the constraint on this value is only applicable when MonthlyType is "RecurrenceMonthlyByWeek"
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByWeekDayOfWeekEnd {
      // Bit 64 controls this field and uses the same weekday numbering as the start weekday.
      get { if ((_hasBits0 & 64) != 0) { return byWeekDayOfWeekEnd_; } else { return ByWeekDayOfWeekEndDefaultValue; } }
      set {
        _hasBits0 |= 64;
        byWeekDayOfWeekEnd_ = value;
      }
    }
    /// <summary>Gets whether the "ByWeekDayOfWeekEnd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByWeekDayOfWeekEnd {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "ByWeekDayOfWeekEnd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByWeekDayOfWeekEnd() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "ByWeekDayInstanceEnd" field.</summary>
    public const int ByWeekDayInstanceEndFieldNumber = 8;
    private readonly static uint ByWeekDayInstanceEndDefaultValue = 0;

    private uint byWeekDayInstanceEnd_;
    /// <summary>
    /// describes the instance of a week day for a given month
    /// valid range = [1,5] where 5 represents the first day occurs in the 5th week of that month
    ///
    /// the constraint on this value is only applicable when MonthlyType is "RecurrenceMonthlyByWeek"
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ByWeekDayInstanceEnd {
      // Bit 128 controls this field. It is the highest presence bit in use.
      get { if ((_hasBits0 & 128) != 0) { return byWeekDayInstanceEnd_; } else { return ByWeekDayInstanceEndDefaultValue; } }
      set {
        _hasBits0 |= 128;
        byWeekDayInstanceEnd_ = value;
      }
    }
    /// <summary>Gets whether the "ByWeekDayInstanceEnd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByWeekDayInstanceEnd {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "ByWeekDayInstanceEnd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByWeekDayInstanceEnd() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "RecurrenceYearly" field.</summary>
    public const int RecurrenceYearlyFieldNumber = 1000;
    /// <summary>
    /// The nested message has no presence bit: null means absent, and the Has and Clear pattern of
    /// the scalar fields does not apply to it.
    /// </summary>
    private global::Pb.CmnSys.Schedule.RecurrenceYearly recurrenceYearly_;
    /// <summary>
    /// anchor between messages
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Schedule.RecurrenceYearly RecurrenceYearly {
      get { return recurrenceYearly_; }
      set {
        // The instance is stored by reference. Assigning null removes the nested message from
        // equality, hashing and serialization.
        recurrenceYearly_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An argument that is not a RecurrenceMonthly becomes null through the as cast, so it
      // compares unequal.
      return Equals(other as RecurrenceMonthly);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecurrenceMonthly other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the getter results, so an unset field is compared as its default value and the
      // presence bits themselves are never compared.
      if (MonthlyType != other.MonthlyType) return false;
      if (MonthsBetweenRecurrences != other.MonthsBetweenRecurrences) return false;
      if (ByDayDayOfMonthStart != other.ByDayDayOfMonthStart) return false;
      if (ByDayDayOfMonthEnd != other.ByDayDayOfMonthEnd) return false;
      if (ByWeekDayOfWeekStart != other.ByWeekDayOfWeekStart) return false;
      if (ByWeekDayInstanceStart != other.ByWeekDayInstanceStart) return false;
      if (ByWeekDayOfWeekEnd != other.ByWeekDayOfWeekEnd) return false;
      if (ByWeekDayInstanceEnd != other.ByWeekDayInstanceEnd) return false;
      // object.Equals handles either side being null and otherwise defers to the nested message's
      // own Equals.
      if (!object.Equals(RecurrenceYearly, other.RecurrenceYearly)) return false;
      // Unknown fields take part in the comparison, so two messages with equal known fields but
      // different unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines values by XOR starting from 1, so the result does not depend on field order, and
      // only present fields contribute. For example, a message with only MonthsBetweenRecurrences
      // = 3 hashes to 1 ^ 3 = 2.
      int hash = 1;
      if (HasMonthlyType) hash ^= MonthlyType.GetHashCode();
      if (HasMonthsBetweenRecurrences) hash ^= MonthsBetweenRecurrences.GetHashCode();
      if (HasByDayDayOfMonthStart) hash ^= ByDayDayOfMonthStart.GetHashCode();
      if (HasByDayDayOfMonthEnd) hash ^= ByDayDayOfMonthEnd.GetHashCode();
      if (HasByWeekDayOfWeekStart) hash ^= ByWeekDayOfWeekStart.GetHashCode();
      if (HasByWeekDayInstanceStart) hash ^= ByWeekDayInstanceStart.GetHashCode();
      if (HasByWeekDayOfWeekEnd) hash ^= ByWeekDayOfWeekEnd.GetHashCode();
      if (HasByWeekDayInstanceEnd) hash ^= ByWeekDayInstanceEnd.GetHashCode();
      if (recurrenceYearly_ != null) hash ^= RecurrenceYearly.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text for diagnostics through the library formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based write path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes fields in ascending field number, each one only when present. Each single tag byte
      // is the field number shifted left three bits with wire type 0, so field 1 gives 8 and field
      // 8 gives 64.
      if (HasMonthlyType) {
        output.WriteRawTag(8);
        // The enum is written as its integer value in varint form.
        output.WriteEnum((int) MonthlyType);
      }
      if (HasMonthsBetweenRecurrences) {
        output.WriteRawTag(16);
        output.WriteUInt32(MonthsBetweenRecurrences);
      }
      if (HasByDayDayOfMonthStart) {
        output.WriteRawTag(24);
        output.WriteUInt32(ByDayDayOfMonthStart);
      }
      if (HasByDayDayOfMonthEnd) {
        output.WriteRawTag(32);
        output.WriteUInt32(ByDayDayOfMonthEnd);
      }
      if (HasByWeekDayOfWeekStart) {
        output.WriteRawTag(40);
        output.WriteUInt32(ByWeekDayOfWeekStart);
      }
      if (HasByWeekDayInstanceStart) {
        output.WriteRawTag(48);
        output.WriteUInt32(ByWeekDayInstanceStart);
      }
      if (HasByWeekDayOfWeekEnd) {
        output.WriteRawTag(56);
        output.WriteUInt32(ByWeekDayOfWeekEnd);
      }
      if (HasByWeekDayInstanceEnd) {
        output.WriteRawTag(64);
        output.WriteUInt32(ByWeekDayInstanceEnd);
      }
      if (recurrenceYearly_ != null) {
        // Field 1000 with wire type 2 gives the tag 1000 << 3 | 2 = 8002, which takes two varint
        // bytes: 8002 & 127 = 66, plus the continuation bit, gives 194, and 8002 >> 7 gives 62.
        output.WriteRawTag(194, 62);
        // WriteMessage prefixes the nested message's bytes with their length.
        output.WriteMessage(RecurrenceYearly);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must follow InternalWriteTo field for field. A mismatch would make the length prefix a
      // parent writes disagree with the bytes actually written.
      int size = 0;
      if (HasMonthlyType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MonthlyType);
      }
      if (HasMonthsBetweenRecurrences) {
        // Counts one tag byte plus the varint length of the value. MonthsBetweenRecurrences = 12
        // costs 1 + 1 = 2 bytes, while 200 needs a two-byte varint and costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MonthsBetweenRecurrences);
      }
      if (HasByDayDayOfMonthStart) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByDayDayOfMonthStart);
      }
      if (HasByDayDayOfMonthEnd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByDayDayOfMonthEnd);
      }
      if (HasByWeekDayOfWeekStart) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByWeekDayOfWeekStart);
      }
      if (HasByWeekDayInstanceStart) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByWeekDayInstanceStart);
      }
      if (HasByWeekDayOfWeekEnd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByWeekDayOfWeekEnd);
      }
      if (HasByWeekDayInstanceEnd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ByWeekDayInstanceEnd);
      }
      if (recurrenceYearly_ != null) {
        // Counts two tag bytes for field 1000, plus the nested message's size including the length
        // prefix that ComputeMessageSize adds.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RecurrenceYearly);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecurrenceMonthly other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only fields present in the source are copied. Each copied value overwrites this message's
      // value and sets its bit; fields absent from the source leave this message unchanged.
      if (other.HasMonthlyType) {
        MonthlyType = other.MonthlyType;
      }
      if (other.HasMonthsBetweenRecurrences) {
        MonthsBetweenRecurrences = other.MonthsBetweenRecurrences;
      }
      if (other.HasByDayDayOfMonthStart) {
        ByDayDayOfMonthStart = other.ByDayDayOfMonthStart;
      }
      if (other.HasByDayDayOfMonthEnd) {
        ByDayDayOfMonthEnd = other.ByDayDayOfMonthEnd;
      }
      if (other.HasByWeekDayOfWeekStart) {
        ByWeekDayOfWeekStart = other.ByWeekDayOfWeekStart;
      }
      if (other.HasByWeekDayInstanceStart) {
        ByWeekDayInstanceStart = other.ByWeekDayInstanceStart;
      }
      if (other.HasByWeekDayOfWeekEnd) {
        ByWeekDayOfWeekEnd = other.ByWeekDayOfWeekEnd;
      }
      if (other.HasByWeekDayInstanceEnd) {
        ByWeekDayInstanceEnd = other.ByWeekDayInstanceEnd;
      }
      // The nested message is merged field by field rather than replaced. An empty one is created
      // first if this side has none, so the source's instance is never shared.
      if (other.recurrenceYearly_ != null) {
        if (recurrenceYearly_ == null) {
          RecurrenceYearly = new global::Pb.CmnSys.Schedule.RecurrenceYearly();
        }
        RecurrenceYearly.MergeFrom(other.RecurrenceYearly);
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based parse path, which ends in InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 means the end of input and stops the loop. Fields can arrive in any order and
      // may repeat; a repeated scalar is simply set again, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept in the unknown field set instead of being dropped.
            // This includes a known field number that arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps any integer read, including values the enum does not name.
            MonthlyType = (global::Pb.CmnSys.Schedule.MonthlyRecurrecnceType) input.ReadEnum();
            break;
          }
          case 16: {
            MonthsBetweenRecurrences = input.ReadUInt32();
            break;
          }
          case 24: {
            ByDayDayOfMonthStart = input.ReadUInt32();
            break;
          }
          case 32: {
            ByDayDayOfMonthEnd = input.ReadUInt32();
            break;
          }
          case 40: {
            ByWeekDayOfWeekStart = input.ReadUInt32();
            break;
          }
          case 48: {
            ByWeekDayInstanceStart = input.ReadUInt32();
            break;
          }
          case 56: {
            ByWeekDayOfWeekEnd = input.ReadUInt32();
            break;
          }
          case 64: {
            ByWeekDayInstanceEnd = input.ReadUInt32();
            break;
          }
          // 8002 is field 1000 with wire type 2. A repeated occurrence merges into the existing
          // nested message instead of replacing it.
          case 8002: {
            if (recurrenceYearly_ == null) {
              RecurrenceYearly = new global::Pb.CmnSys.Schedule.RecurrenceYearly();
            }
            input.ReadMessage(RecurrenceYearly);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
