#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.Server.SvcAnalytics {

  /// <summary>
  /// Request to publish analytic event.
  /// </summary>
  public sealed class NotifyAnalyticsEventReq : pb::IMessage<NotifyAnalyticsEventReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty message, which the parse path then fills
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<NotifyAnalyticsEventReq> _parser = new pb::MessageParser<NotifyAnalyticsEventReq>(() => new NotifyAnalyticsEventReq());
    /// <summary>
    /// Holds fields read from the wire whose tags no case in InternalMergeFrom matches; stays null
    /// until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the int and long fields, which cannot use null as "unset": 1 is event_id,
    /// 2 is event_time, 4 is event_type and 8 is object_type_deprecated. The string fields track
    /// presence with null instead.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NotifyAnalyticsEventReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects this message from the file descriptor's message list, so it must stay in
      // step with the order of messages in that descriptor.
      get { return global::Pb.Rpc.Server.SvcAnalytics.CmnServSvcAnalyticsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly, yet reassigned in the copy constructor, which C# allows inside a constructor;
    /// everywhere else the same list instance is kept and mutated in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Media.ClassifiedObject> classifiedObjects_ = new pbc::RepeatedField<global::Pb.Media.ClassifiedObject>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsEventReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsEventReq(NotifyAnalyticsEventReq other) : this() {
      _hasBits0 = other._hasBits0;
      deviceId_ = other.deviceId_;
      eventId_ = other.eventId_;
      eventTime_ = other.eventTime_;
      eventName_ = other.eventName_;
      eventType_ = other.eventType_;
      objectTypeDeprecated_ = other.objectTypeDeprecated_;
      // The list is cloned rather than shared, so adding to or removing from the copy's
      // ClassifiedObjects does not change this instance's list.
      classifiedObjects_ = other.classifiedObjects_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsEventReq Clone() {
      return new NotifyAnalyticsEventReq(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    /// <summary>
    /// What DeviceId returns while the field is unset; HasDeviceId stays false in that case.
    /// </summary>
    private static readonly string DeviceIdDefaultValue = "";

    /// <summary>
    /// Null means the field is unset; any non-null value, including an empty string, counts as set
    /// and is written to the wire.
    /// </summary>
    private string deviceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null is rejected with an ArgumentNullException; ClearDeviceId is the way to unset the
        // field.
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

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 2;
    /// <summary>
    /// The value EventId reports while bit 1 of _hasBits0 is clear.
    /// </summary>
    private static readonly int EventIdDefaultValue = 0;

    private int eventId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EventId {
      // The stored value is returned only while bit 1 is set; after ClearEventId the old eventId_
      // remains in memory but the getter hides it.
      get { if ((_hasBits0 & 1) != 0) { return eventId_; } else { return EventIdDefaultValue; } }
      set {
        // Setting the bit even for 0 marks the field as present, so an explicit 0 is still written
        // as tag 16 followed by one zero byte.
        _hasBits0 |= 1;
        eventId_ = value;
      }
    }
    /// <summary>Gets whether the "event_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEventId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "event_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEventId() {
      // Clears only the presence bit; eventId_ keeps its last value, and the next setter call
      // overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "event_time" field.</summary>
    public const int EventTimeFieldNumber = 3;
    private static readonly long EventTimeDefaultValue = 0L;

    private long eventTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EventTime {
      // Same scheme as EventId, using bit 2 of _hasBits0.
      get { if ((_hasBits0 & 2) != 0) { return eventTime_; } else { return EventTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        eventTime_ = value;
      }
    }
    /// <summary>Gets whether the "event_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEventTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "event_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEventTime() {
      // Clears bit 2 only; the long value itself is left in place.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "event_name" field.</summary>
    public const int EventNameFieldNumber = 4;
    private static readonly string EventNameDefaultValue = "";

    private string eventName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EventName {
      // Same null-for-unset scheme as DeviceId.
      get { return eventName_ ?? EventNameDefaultValue; }
      set {
        eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "event_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEventName {
      get { return eventName_ != null; }
    }
    /// <summary>Clears the value of the "event_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEventName() {
      eventName_ = null;
    }

    /// <summary>Field number for the "event_type" field.</summary>
    public const int EventTypeFieldNumber = 5;
    private static readonly int EventTypeDefaultValue = 0;

    private int eventType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EventType {
      // Same scheme as EventId, using bit 4 of _hasBits0.
      get { if ((_hasBits0 & 4) != 0) { return eventType_; } else { return EventTypeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        eventType_ = value;
      }
    }
    /// <summary>Gets whether the "event_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEventType {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "event_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEventType() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "object_type_deprecated" field.</summary>
    public const int ObjectTypeDeprecatedFieldNumber = 6;
    private static readonly int ObjectTypeDeprecatedDefaultValue = 0;

    private int objectTypeDeprecated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public int ObjectTypeDeprecated {
      // Presence for this field is bit 8 of _hasBits0.
      get { if ((_hasBits0 & 8) != 0) { return objectTypeDeprecated_; } else { return ObjectTypeDeprecatedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        objectTypeDeprecated_ = value;
      }
    }
    /// <summary>Gets whether the "object_type_deprecated" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public bool HasObjectTypeDeprecated {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "object_type_deprecated" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute]
    public void ClearObjectTypeDeprecated() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "classified_objects" field.</summary>
    public const int ClassifiedObjectsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2: (7 &lt;&lt; 3) | 2 = 58. Each element is written and
    /// read as a separate length-prefixed ClassifiedObject.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Media.ClassifiedObject> _repeated_classifiedObjects_codec
        = pb::FieldCodec.ForMessage(58, global::Pb.Media.ClassifiedObject.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Media.ClassifiedObject> ClassifiedObjects {
      // Returns the live list with no setter: callers add, remove or clear elements in place, and
      // an empty list writes nothing.
      get { return classifiedObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or a message of another type fails the cast and falls through to the typed
      // overload, which returns false.
      return Equals(other as NotifyAnalyticsEventReq);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NotifyAnalyticsEventReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset field matches one set explicitly to
      // its default. For example, EventId unset equals EventId set to 0, even though HasEventId
      // differs and the serialized bytes differ.
      if (DeviceId != other.DeviceId) return false;
      if (EventId != other.EventId) return false;
      if (EventTime != other.EventTime) return false;
      if (EventName != other.EventName) return false;
      if (EventType != other.EventType) return false;
      if (ObjectTypeDeprecated != other.ObjectTypeDeprecated) return false;
      // RepeatedField equality compares count and then elements pairwise in order, so the same
      // objects in a different order are not equal.
      if(!classifiedObjects_.Equals(other.classifiedObjects_)) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // wire data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field. Unset scalar fields are skipped, but
      // the list hash is always mixed in, even when the list is empty.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      if (HasEventId) hash ^= EventId.GetHashCode();
      if (HasEventTime) hash ^= EventTime.GetHashCode();
      if (HasEventName) hash ^= EventName.GetHashCode();
      if (HasEventType) hash ^= EventType.GetHashCode();
      if (HasObjectTypeDeprecated) hash ^= ObjectTypeDeprecated.GetHashCode();
      hash ^= classifiedObjects_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging, not as wire data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes into InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is (field number << 3) | wire type: strings use type 2, giving 10 and 34, and
      // integers use type 0, giving 16, 24, 40 and 48. All fit in one byte, which CalculateSize
      // relies on.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (HasEventId) {
        output.WriteRawTag(16);
        output.WriteInt32(EventId);
      }
      if (HasEventTime) {
        output.WriteRawTag(24);
        output.WriteInt64(EventTime);
      }
      if (HasEventName) {
        output.WriteRawTag(34);
        output.WriteString(EventName);
      }
      if (HasEventType) {
        output.WriteRawTag(40);
        output.WriteInt32(EventType);
      }
      if (HasObjectTypeDeprecated) {
        output.WriteRawTag(48);
        output.WriteInt32(ObjectTypeDeprecated);
      }
      // Writes one tag-58 record per element in list order; an empty list adds no bytes.
      classifiedObjects_.WriteTo(ref output, _repeated_classifiedObjects_codec);
      if (_unknownFields != null) {
        // Unknown fields go out after all known fields, so recognised data comes first in the
        // output.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo field for field; writers size their buffers from this value.
      int size = 0;
      if (HasDeviceId) {
        // The 1 is the one-byte tag, and ComputeStringSize adds the length prefix plus the UTF-8
        // bytes. For "abc" that is 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (HasEventId) {
        // Int32 values use varints: 300 takes 2 bytes, so 3 with the tag, while a negative value
        // such as -1 takes 10 bytes, so 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
      }
      if (HasEventTime) {
        // Int64 also uses a varint, so a small positive event_time such as 5 costs 1 + 1 = 2
        // bytes, and larger values take more.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventTime);
      }
      if (HasEventName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
      }
      if (HasEventType) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventType);
      }
      if (HasObjectTypeDeprecated) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectTypeDeprecated);
      }
      // The codec sizes each element as tag byte plus length prefix plus the element's own size,
      // summed over the list.
      size += classifiedObjects_.CalculateSize(_repeated_classifiedObjects_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NotifyAnalyticsEventReq other) {
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      if (other.HasEventId) {
        EventId = other.EventId;
      }
      if (other.HasEventTime) {
        EventTime = other.EventTime;
      }
      if (other.HasEventName) {
        EventName = other.EventName;
      }
      if (other.HasEventType) {
        EventType = other.EventType;
      }
      if (other.HasObjectTypeDeprecated) {
        ObjectTypeDeprecated = other.ObjectTypeDeprecated;
      }
      // Lists are appended, not replaced: with 2 objects here and 3 in other, the result holds 5.
      classifiedObjects_.Add(other.classifiedObjects_);
      // Combines other's unknown fields into this instance's set, creating the set when this side
      // has none yet.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands parsing to InternalMergeFrom; parsing into a filled instance merges,
      // with scalars overwritten and list entries appended.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input for this message is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
          // Any tag not listed below, including a known field number with an unexpected wire type,
          // is stored as an unknown field instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
          case 10: {
            // A repeated occurrence of the same tag simply overwrites the earlier value, so the
            // last one in the stream wins.
            DeviceId = input.ReadString();
            break;
          }
          case 16: {
            EventId = input.ReadInt32();
            break;
          }
          case 24: {
            EventTime = input.ReadInt64();
            break;
          }
          case 34: {
            EventName = input.ReadString();
            break;
          }
          case 40: {
            EventType = input.ReadInt32();
            break;
          }
          case 48: {
            ObjectTypeDeprecated = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag-58 occurrence adds one parsed ClassifiedObject to the end of the list,
            // keeping stream order.
            classifiedObjects_.AddEntriesFrom(ref input, _repeated_classifiedObjects_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request to publish unusual activity.
  /// </summary>
  public sealed class NotifyAnalyticsUnusualActivityReq : pb::IMessage<NotifyAnalyticsUnusualActivityReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for the unusual-activity message; its factory likewise creates an empty
    /// instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<NotifyAnalyticsUnusualActivityReq> _parser = new pb::MessageParser<NotifyAnalyticsUnusualActivityReq>(() => new NotifyAnalyticsUnusualActivityReq());
    /// <summary>
    /// Collects unrecognised wire fields; null until one arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NotifyAnalyticsUnusualActivityReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 selects this message from the same file descriptor's message list.
      get { return global::Pb.Rpc.Server.SvcAnalytics.CmnServSvcAnalyticsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Reassigned only in the copy constructor; otherwise mutated in place through AnomalyProfiles.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.Media.AnomalyProfile> anomalyProfiles_ = new pbc::RepeatedField<global::Pb.Media.AnomalyProfile>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsUnusualActivityReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsUnusualActivityReq(NotifyAnalyticsUnusualActivityReq other) : this() {
      // No presence bits are needed here, since the only scalar is a string that uses null for
      // unset; the list is cloned so the copy is independent.
      deviceId_ = other.deviceId_;
      anomalyProfiles_ = other.anomalyProfiles_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NotifyAnalyticsUnusualActivityReq Clone() {
      return new NotifyAnalyticsUnusualActivityReq(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private static readonly string DeviceIdDefaultValue = "";

    private string deviceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceId {
      get { return deviceId_ ?? DeviceIdDefaultValue; }
      set {
        // Null throws; use ClearDeviceId to unset.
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

    /// <summary>Field number for the "anomaly_profiles" field.</summary>
    public const int AnomalyProfilesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2: (2 &lt;&lt; 3) | 2 = 18, one length-prefixed
    /// AnomalyProfile per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.Media.AnomalyProfile> _repeated_anomalyProfiles_codec
        = pb::FieldCodec.ForMessage(18, global::Pb.Media.AnomalyProfile.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.Media.AnomalyProfile> AnomalyProfiles {
      // Live list with no setter; callers change it in place.
      get { return anomalyProfiles_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NotifyAnalyticsUnusualActivityReq);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NotifyAnalyticsUnusualActivityReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter, so an unset device id equals an empty string.
      if (DeviceId != other.DeviceId) return false;
      // Profiles must match in count and order.
      if(!anomalyProfiles_.Equals(other.anomalyProfiles_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1, mixes in the device id only when set, then always mixes in the list hash and
      // any unknown fields.
      int hash = 1;
      if (HasDeviceId) hash ^= DeviceId.GetHashCode();
      hash ^= anomalyProfiles_.GetHashCode();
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
      // Tag 10 is field 1, length-delimited, written only when a device id is present.
      if (HasDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      // Writes one tag-18 record per profile; nothing for an empty list.
      anomalyProfiles_.WriteTo(ref output, _repeated_anomalyProfiles_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeviceId) {
        // One tag byte plus the length-prefixed string, for example 1 + 1 + 3 = 5 for "abc".
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      // Must stay in step with the write loop above, or buffer sizing breaks.
      size += anomalyProfiles_.CalculateSize(_repeated_anomalyProfiles_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NotifyAnalyticsUnusualActivityReq other) {
      // A null argument leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.HasDeviceId) {
        DeviceId = other.DeviceId;
      }
      // Appends other's profiles after the existing ones.
      anomalyProfiles_.Add(other.anomalyProfiles_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of this message's input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
          // Unrecognised tags are preserved rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 occurrence appends one parsed AnomalyProfile in stream order.
            anomalyProfiles_.AddEntriesFrom(ref input, _repeated_anomalyProfiles_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
