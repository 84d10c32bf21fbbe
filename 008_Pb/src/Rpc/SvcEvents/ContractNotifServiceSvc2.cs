/*
 * Defines four Protocol Buffers message types for subscribing to and unsubscribing from event
 * notifications. Each implements IMessage and IBufferMessage so the Google.Protobuf runtime can
 * parse, write, copy, compare and merge it. Three of them declare no fields and only carry unknown
 * fields, so any bytes they receive are kept and written back unchanged.
 * EventNotificationSubscribe2Req holds a repeated EventType filter (field 1) and an optional JSON
 * filter string (field 2), whose presence is tracked by a null backing field. In every type,
 * WriteTo and MergeFrom(CodedInputStream) hand off to the runtime, which calls back into the
 * explicit InternalWriteTo and InternalMergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcEvents {
#region Messages
/// <summary>
/// Response message with no declared fields: an instance carries only whatever unknown fields were
/// parsed or merged into it, so two instances are equal exactly when their unknown-field sets are.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class EventNotificationUnsubscribeRsp : pb::IMessage<EventNotificationUnsubscribeRsp>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for each parse, which Parser then
    /// fills through MergeFrom, so parsing never alters a message that already exists.
    /// </summary>
    private static readonly pb::MessageParser<EventNotificationUnsubscribeRsp> _parser = new pb::MessageParser<EventNotificationUnsubscribeRsp>(() => new EventNotificationUnsubscribeRsp());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognise; it stays null until
    /// one is seen, and every method below checks or passes it along so such data survives a
    /// parse-then-write round trip.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code")]
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static entry point for turning bytes or streams into a new instance of this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventNotificationUnsubscribeRsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by position 3 in the reflection descriptor's message list, so
      // the index has to match where this message sits in that list; a different position would
      // return another type's descriptor.
      get { return global::Pb.Rpc.SvcEvents.CmnSysSvcEventsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage reference still reaches the
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribeRsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribeRsp(EventNotificationUnsubscribeRsp other) : this() {
      // Cloning the unknown-field set gives the copy its own set, so a later merge into either
      // message does not show up in the other; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribeRsp Clone() {
      // Copies through the copy constructor, so the clone shares no mutable state with this
      // instance.
      return new EventNotificationUnsubscribeRsp(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns null or an object of any other type into null, which the typed overload
      // then reports as not equal.
      return Equals(other as EventNotificationUnsubscribeRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventNotificationUnsubscribeRsp other) {
      // A null argument is never equal; the same reference returns true at once without comparing
      // contents.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, equality rests only on the unknown fields; static object.Equals
      // treats two null sets as equal and one null set against a non-null one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the unknown-field hash only when a set exists, so every message
      // without unknown fields hashes to 1, in line with Equals treating all such messages as
      // equal.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the runtime's diagnostic formatter, for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The runtime calls back into the explicit InternalWriteTo below, so that method holds the
      // actual field layout for every kind of output target.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Only retained unknown fields are written, so a message with none produces zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // The result must equal the byte count InternalWriteTo produces, because callers use it to
      // size buffers and length prefixes; it is 0 unless unknown fields exist.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventNotificationUnsubscribeRsp other) {
      if (other == null) {
        return;
      }
      // Combines the two unknown-field sets; the call returns the set to keep, creating one when
      // this side had none, which is why its result is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The runtime drives InternalMergeFrom below on this stream, so merging adds to the current
      // contents rather than clearing them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; no tag is known to this
      // type, so each field read here is stored whole in the unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
}

/// <summary>
/// Subscription request carrying a repeated EventType filter and an optional JSON filter string; as
/// the one message in this group with declared fields, each of its copy, equality, hashing, sizing,
/// writing and parsing methods handles both fields explicitly.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class EventNotificationSubscribe2Req : pb::IMessage<EventNotificationSubscribe2Req>
    , pb::IBufferMessage
{
    /// <summary>
    /// Parser for this request type, creating an empty request with an empty filter list and an
    /// unset JSON filter before merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<EventNotificationSubscribe2Req> _parser = new pb::MessageParser<EventNotificationSubscribe2Req>(() => new EventNotificationSubscribe2Req());
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code")]
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventNotificationSubscribe2Req> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the reflection descriptor's message list selects this type; the index must
      // stay in line with that list's order.
      get { return global::Pb.Rpc.SvcEvents.CmnSysSvcEventsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Req() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Req(EventNotificationSubscribe2Req other) : this() {
      // The filter list is cloned so the copy owns an independent list; the string can be shared
      // because strings are immutable, and a null backing value carries over so the unset state
      // survives the copy.
      eventFilter_ = other.eventFilter_.Clone();
      jsonEventFilter_ = other.jsonEventFilter_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Req Clone() {
      return new EventNotificationSubscribe2Req(this);
    }

    /// <summary>Field number for the "eventFilter" field.</summary>
    public const int EventFilterFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 8, which is (1 &lt;&lt; 3) | 0, field number 1 with varint wire
    /// type; enum values convert to and from their int values. Because the tag is varint rather
    /// than length-delimited, the list is written as one tag and one value per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.EventType> _repeated_eventFilter_codec
        = pb::FieldCodec.ForEnum(8, x => (int) x, x => (global::Pb.CmnSys.Events.EventType) x);
    /// <summary>
    /// Readonly list that the EventFilter property hands out directly; callers add and remove
    /// entries on it, and it is never replaced, so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.EventType> eventFilter_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.EventType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Events.EventType> EventFilter {
      get { return eventFilter_; }
    }

    /// <summary>Field number for the "jsonEventFilter" field.</summary>
    public const int JsonEventFilterFieldNumber = 2;
    /// <summary>
    /// Value the getter reports while the field is unset, so readers of JsonEventFilter never see
    /// null.
    /// </summary>
    private readonly static string JsonEventFilterDefaultValue = "";

    /// <summary>
    /// Null here means field 2 is unset; presence is tracked by this null, apart from whether the
    /// field holds an empty string.
    /// </summary>
    private string jsonEventFilter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string JsonEventFilter {
      // Falls back to the empty default when unset, so an unset field and one set to an empty
      // string read the same here, while HasJsonEventFilter still tells them apart.
      get { return jsonEventFilter_ ?? JsonEventFilterDefaultValue; }
      set {
        // A null value throws instead of being stored; ClearJsonEventFilter is the way to unset
        // the field.
        jsonEventFilter_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "jsonEventFilter" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasJsonEventFilter {
      // Setting the field to an empty string still counts as set, so that empty string is written
      // out and merged over another message's value.
      get { return jsonEventFilter_ != null; }
    }
    /// <summary>Clears the value of the "jsonEventFilter" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearJsonEventFilter() {
      // Returns the field to the unset state, so writing, sizing and hashing all skip it.
      jsonEventFilter_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventNotificationSubscribe2Req);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventNotificationSubscribe2Req other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each entry in order, so the same filters in a
      // different order make the messages unequal.
      if(!eventFilter_.Equals(other.eventFilter_)) return false;
      // Compares through the getter, so an unset value is read as the empty default on either
      // side.
      if (JsonEventFilter != other.JsonEventFilter) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list, while the string hash is added
      // only when the field is set.
      hash ^= eventFilter_.GetHashCode();
      if (HasJsonEventFilter) hash ^= JsonEventFilter.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each filter entry goes out as its own tag 8 and varint, and an empty list writes nothing;
      // fields are written in field-number order, with unknown fields last.
      eventFilter_.WriteTo(ref output, _repeated_eventFilter_codec);
      if (HasJsonEventFilter) {
        // 18 is (2 << 3) | 2, field number 2 with wire type 2 (length-delimited); the string
        // follows as a length prefix and its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(JsonEventFilter);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as writing, summing tag and varint bytes per entry, so the size stays
      // in step with what InternalWriteTo emits.
      size += eventFilter_.CalculateSize(_repeated_eventFilter_codec);
      if (HasJsonEventFilter) {
        // One byte for tag 18, plus the length prefix and the UTF-8 bytes; for the string "ab"
        // that is 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(JsonEventFilter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventNotificationSubscribe2Req other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: with this list [X] and the other list [X, Y], the result is
      // [X, X, Y], duplicates kept.
      eventFilter_.Add(other.eventFilter_);
      // Only a set value in the other message overwrites this one; when it is unset there, this
      // side keeps its own value or its unset state.
      if (other.HasJsonEventFilter) {
        JsonEventFilter = other.JsonEventFilter;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, such as an unknown field number, is kept in the unknown-field set
            // rather than dropped, and is written back after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 is a single unpacked varint entry, and tag 10 is (1 << 3) | 2, a
          // length-delimited packed run of varints; both reach AddEntriesFrom, so input written
          // either way parses and repeated occurrences keep appending.
          case 10:
          case 8: {
            eventFilter_.AddEntriesFrom(ref input, _repeated_eventFilter_codec);
            break;
          }
          case 18: {
            // Setting through the property marks the field as present; if tag 18 appears more than
            // once in the input, the last value read wins.
            JsonEventFilter = input.ReadString();
            break;
          }
        }
      }
    }
}

/// <summary>
/// Response to the subscription request with no declared fields; like the unsubscribe response, it
/// only carries and round-trips unknown fields.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class EventNotificationSubscribe2Rsp : pb::IMessage<EventNotificationSubscribe2Rsp>
    , pb::IBufferMessage
{
    /// <summary>
    /// Parser for this response, starting each parse from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<EventNotificationSubscribe2Rsp> _parser = new pb::MessageParser<EventNotificationSubscribe2Rsp>(() => new EventNotificationSubscribe2Rsp());
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code")]
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventNotificationSubscribe2Rsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the reflection descriptor's message list selects this type.
      get { return global::Pb.Rpc.SvcEvents.CmnSysSvcEventsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Rsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Rsp(EventNotificationSubscribe2Rsp other) : this() {
      // The copy gets its own clone of the unknown-field set, so the two instances can be merged
      // into separately afterwards.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationSubscribe2Rsp Clone() {
      return new EventNotificationSubscribe2Rsp(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventNotificationSubscribe2Rsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventNotificationSubscribe2Rsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two responses are equal exactly when their unknown-field sets are
      // equal, both null counting as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Seeded with 1 and XORed with the unknown-field hash when present, so every response
      // without unknown fields hashes to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes only the retained unknown fields, so a response parsed from an empty payload writes
      // back zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Stays 0 unless unknown fields were kept, matching the bytes InternalWriteTo writes.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventNotificationSubscribe2Rsp other) {
      if (other == null) {
        return;
      }
      // Merging another response only folds its unknown fields into this one's set, creating the
      // set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The switch has only a default branch, so every tag read is stored in the unknown-field set
      // until ReadTag returns 0 at the end of input.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
}

/// <summary>
/// Request to end a subscription, with no declared fields; anything sent in it is kept only as
/// unknown fields and written back as read.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class EventNotificationUnsubscribe2Req : pb::IMessage<EventNotificationUnsubscribe2Req>
    , pb::IBufferMessage
{
    /// <summary>
    /// Parser that builds a new empty request for each parse and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<EventNotificationUnsubscribe2Req> _parser = new pb::MessageParser<EventNotificationUnsubscribe2Req>(() => new EventNotificationUnsubscribe2Req());
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code")]
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<EventNotificationUnsubscribe2Req> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the reflection descriptor's message list selects this type, so that list's
      // order must keep this message at that index.
      get { return global::Pb.Rpc.SvcEvents.CmnSysSvcEventsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribe2Req() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribe2Req(EventNotificationUnsubscribe2Req other) : this() {
      // Cloning the unknown-field set is the whole copy, since the type declares no fields of its
      // own.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public EventNotificationUnsubscribe2Req Clone() {
      return new EventNotificationUnsubscribe2Req(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventNotificationUnsubscribe2Req);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(EventNotificationUnsubscribe2Req other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on the unknown fields; a request with none equals any other request
      // with none.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Every request without unknown fields gets hash 1, in line with Equals treating all such
      // requests as equal.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The serialised form is exactly the retained unknown fields, or nothing when none were
      // kept.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Counts only unknown-field bytes, matching what InternalWriteTo produces for this request.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(EventNotificationUnsubscribe2Req other) {
      if (other == null) {
        return;
      }
      // A null argument is ignored above; otherwise the other request's unknown fields are added
      // to this one's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Only a default branch exists, so each tag read goes whole into the unknown-field set, and
      // the loop stops when ReadTag returns 0 at the end of input.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
}

#endregion

}

#endregion Designer generated code
