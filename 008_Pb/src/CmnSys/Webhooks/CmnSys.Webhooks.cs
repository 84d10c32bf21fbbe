/*
 * Protocol Buffers message code for the webhook schema. A static reflection holder decodes an
 * embedded file descriptor once and links it to the events, notifications and Gid descriptors. The
 * Webhook message holds a target URL, heartbeat interval, retry limit, event topics, a blacklist
 * flag and a token. Webhook parses and serializes itself through the IBufferMessage hooks,
 * InternalMergeFrom and InternalWriteTo, and CalculateSize must match the write path byte for
 * byte. Presence is tracked by null for the string and message fields and by bits in _hasBits0 for
 * the scalars, and unknown tags are kept and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Webhooks {

  /// <summary>Holder for reflection information generated from Protobuf/CmnSys/CmnSys.Webhooks.proto</summary>
  public static partial class CmnSysWebhooksReflection {

    #region Descriptor
    /// <summary>File descriptor for Protobuf/CmnSys/CmnSys.Webhooks.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, so the first read of Descriptor, including through
    /// Webhook.Descriptor, pays for the decode and the cross-file linking.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CmnSysWebhooksReflection() {
      // The chunks are joined and base64-decoded into a serialized file descriptor; the message
      // order inside it fixes the indexes used by lookups such as MessageTypes[0], so it must stay
      // in step with the type list passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLldlYmhvb2tzLnByb3RvEhJQYi5D",
            "bW5TeXMuV2ViaG9va3MaI1Byb3RvQnVmL0NtblN5cy9DbW5TeXMuRXZlbnRz",
            "LnByb3RvGipQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLk5vdGlmaWNhdGlvbnMu",
            "cHJvdG8aIFByb3RvQnVmL0NtblN5cy9DbW5TeXMuR2lkLnByb3RvItMBCgdX",
            "ZWJob29rEhsKA2dpZBgBIAEoCzIOLlBiLkNtblN5cy5HaWQSCwoDdXJsGAIg",
            "ASgJEhoKEmhlYXJ0YmVhdF9pbnRlcnZhbBgDIAEoAxIZChFtYXhfcmV0cnlf",
            "YXR0ZW1wdBgEIAEoDRIxCgxldmVudF90b3BpY3MYBSADKA4yGy5QYi5DbW5T",
            "eXMuRXZlbnRzLkV2ZW50VHlwZRIWCg5mcm9tX2JsYWNrbGlzdBgGIAEoCBIc",
            "ChRhdXRoZW50aWNhdGlvbl90b2tlbhgHIAEoCSKoAQoNV2ViaG9va0hlYWRl",
            "chIXCg9kZXN0aW5hdGlvbl91cmwYASABKAkSEgoKY2x1c3Rlcl9pZBgCIAEo",
            "CRIRCgl0aW1lc3RhbXAYAyABKBASHAoUYXV0aGVudGljYXRpb25fdG9rZW4Y",
            "BCABKAkSOQoEdHlwZRgFIAEoDjIrLlBiLkNtblN5cy5XZWJob29rcy5XZWJo",
            "b29rTm90aWZpY2F0aW9uVHlwZSIRCg9XZWJob29rSGVsbG9Nc2ciFQoTV2Vi",
            "aG9va0hlYXJ0YmVhdE1zZyJWChZXZWJob29rTm90aWZpY2F0aW9uTXNnEjwK",
            "DW5vdGlmaWNhdGlvbnMYASADKAsyJS5QYi5DbW5TeXMuTm90aWZpY2F0aW9u",
            "cy5Ob3RpZmljYXRpb24i+gEKE1dlYmhvb2tOb3RpZmljYXRpb24SMQoGaGVh",
            "ZGVyGAEgASgLMiEuUGIuQ21uU3lzLldlYmhvb2tzLldlYmhvb2tIZWFkZXIS",
            "MgoFaGVsbG8YAiABKAsyIy5QYi5DbW5TeXMuV2ViaG9va3MuV2ViaG9va0hl",
            "bGxvTXNnEjoKCWhlYXJ0YmVhdBgDIAEoCzInLlBiLkNtblN5cy5XZWJob29r",
            "cy5XZWJob29rSGVhcnRiZWF0TXNnEkAKDG5vdGlmaWNhdGlvbhgEIAEoCzIq",
            "LlBiLkNtblN5cy5XZWJob29rcy5XZWJob29rTm90aWZpY2F0aW9uTXNnKlIK",
            "F1dlYmhvb2tOb3RpZmljYXRpb25UeXBlEgsKB1VOS05PV04QABIJCgVIRUxM",
            "TxABEg0KCUhFQVJUQkVBVBACEhAKDE5PVElGSUNBVElPThADQgJIAQ=="));
      // The dependency array reads the events, notifications and Gid reflection descriptors, which
      // runs their static constructors first so cross-file field types can resolve. The type info
      // registers one enum and six message classes with their parsers; each property-name array
      // must follow the field order of its message, as Webhook's seven names do.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, global::Pb.CmnSys.Notifications.CmnSysNotificationsReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Webhooks.WebhookNotificationType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.Webhook), global::Pb.CmnSys.Webhooks.Webhook.Parser, new[]{ "Gid", "Url", "HeartbeatInterval", "MaxRetryAttempt", "EventTopics", "FromBlacklist", "AuthenticationToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.WebhookHeader), global::Pb.CmnSys.Webhooks.WebhookHeader.Parser, new[]{ "DestinationUrl", "ClusterId", "Timestamp", "AuthenticationToken", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.WebhookHelloMsg), global::Pb.CmnSys.Webhooks.WebhookHelloMsg.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.WebhookHeartbeatMsg), global::Pb.CmnSys.Webhooks.WebhookHeartbeatMsg.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.WebhookNotificationMsg), global::Pb.CmnSys.Webhooks.WebhookNotificationMsg.Parser, new[]{ "Notifications" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Webhooks.WebhookNotification), global::Pb.CmnSys.Webhooks.WebhookNotification.Parser, new[]{ "Header", "Hello", "Heartbeat", "Notification" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Webhook : pb::IMessage<Webhook>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a fresh Webhook made by this factory, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<Webhook> _parser = new pb::MessageParser<Webhook>(() => new Webhook());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged; every method that touches it checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the three scalar fields: 1 is heartbeat_interval, 2 is max_retry_attempt,
    /// 4 is from_blacklist.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Webhook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because Webhook is the first message in the descriptor and in the generated type
      // list above.
      get { return global::Pb.CmnSys.Webhooks.CmnSysWebhooksReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Webhook() {
      // A partial hook; with no implementing declaration the call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Webhook(Webhook other) : this() {
      // Copying the bits keeps presence, so a copy reports the same Has values and writes the same
      // fields.
      _hasBits0 = other._hasBits0;
      // The nested Gid is cloned so changing the copy's Gid leaves the original alone; strings are
      // immutable, so sharing the reference is enough.
      gid_ = other.gid_ != null ? other.gid_.Clone() : null;
      url_ = other.url_;
      heartbeatInterval_ = other.heartbeatInterval_;
      maxRetryAttempt_ = other.maxRetryAttempt_;
      // The list is cloned rather than shared, so adding a topic to one message does not show up
      // in the other.
      eventTopics_ = other.eventTopics_.Clone();
      fromBlacklist_ = other.fromBlacklist_;
      authenticationToken_ = other.authenticationToken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Webhook Clone() {
      return new Webhook(this);
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 1;
    /// <summary>
    /// Null means unset. The setter takes null without a check, which clears the field and drops it
    /// from Equals, the hash and the output.
    /// </summary>
    private global::Pb.CmnSys.Gid gid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Gid {
      get { return gid_; }
      set {
        gid_ = value;
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 2;
    private readonly static string UrlDefaultValue = "";

    /// <summary>
    /// Null means unset, and the getter then returns the empty default.
    /// </summary>
    private string url_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Url {
      get { return url_ ?? UrlDefaultValue; }
      set {
        // Throws ArgumentNullException on null; use ClearUrl to unset the field instead.
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the url field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUrl {
      get { return url_ != null; }
    }
    /// <summary>Clears the value of the url field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUrl() {
      url_ = null;
    }

    /// <summary>Field number for the "heartbeat_interval" field.</summary>
    public const int HeartbeatIntervalFieldNumber = 3;
    private readonly static long HeartbeatIntervalDefaultValue = 0L;

    private long heartbeatInterval_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long HeartbeatInterval {
      // Returns the stored value only while bit 1 is set; otherwise it returns 0 even if an older
      // value still sits in the backing field.
      get { if ((_hasBits0 & 1) != 0) { return heartbeatInterval_; } else { return HeartbeatIntervalDefaultValue; } }
      set {
        _hasBits0 |= 1;
        heartbeatInterval_ = value;
      }
    }
    /// <summary>Gets whether the "heartbeat_interval" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHeartbeatInterval {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "heartbeat_interval" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHeartbeatInterval() {
      // Only the bit is dropped: after HeartbeatInterval = 300 and then this call, the getter
      // returns 0 and HasHeartbeatInterval is false, although heartbeatInterval_ still holds 300.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "max_retry_attempt" field.</summary>
    public const int MaxRetryAttemptFieldNumber = 4;
    private readonly static uint MaxRetryAttemptDefaultValue = 0;

    private uint maxRetryAttempt_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxRetryAttempt {
      // Guarded by bit 2 in the same way as HeartbeatInterval.
      get { if ((_hasBits0 & 2) != 0) { return maxRetryAttempt_; } else { return MaxRetryAttemptDefaultValue; } }
      set {
        _hasBits0 |= 2;
        maxRetryAttempt_ = value;
      }
    }
    /// <summary>Gets whether the "max_retry_attempt" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMaxRetryAttempt {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "max_retry_attempt" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMaxRetryAttempt() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "event_topics" field.</summary>
    public const int EventTopicsFieldNumber = 5;
    /// <summary>
    /// Tag 40 is field 5 shifted left three bits with the varint wire type 0. Enums travel as int,
    /// so values the enum does not name still round-trip as numbers.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Events.EventType> _repeated_eventTopics_codec
        = pb::FieldCodec.ForEnum(40, x => (int) x, x => (global::Pb.CmnSys.Events.EventType) x);
    /// <summary>
    /// Read-only with no setter; callers change the topics by editing this list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Events.EventType> eventTopics_ = new pbc::RepeatedField<global::Pb.CmnSys.Events.EventType>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Events.EventType> EventTopics {
      get { return eventTopics_; }
    }

    /// <summary>Field number for the "from_blacklist" field.</summary>
    public const int FromBlacklistFieldNumber = 6;
    private readonly static bool FromBlacklistDefaultValue = false;

    private bool fromBlacklist_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool FromBlacklist {
      // Guarded by bit 4; false is returned both when unset and when set to false.
      get { if ((_hasBits0 & 4) != 0) { return fromBlacklist_; } else { return FromBlacklistDefaultValue; } }
      set {
        _hasBits0 |= 4;
        fromBlacklist_ = value;
      }
    }
    /// <summary>Gets whether the "from_blacklist" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFromBlacklist {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "from_blacklist" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFromBlacklist() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "authentication_token" field.</summary>
    public const int AuthenticationTokenFieldNumber = 7;
    private readonly static string AuthenticationTokenDefaultValue = "";

    /// <summary>
    /// Null means unset; the getter then returns the empty default, and the setter rejects null
    /// just as Url does.
    /// </summary>
    private string authenticationToken_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AuthenticationToken {
      get { return authenticationToken_ ?? AuthenticationTokenDefaultValue; }
      set {
        authenticationToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the authentication_token field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAuthenticationToken {
      get { return authenticationToken_ != null; }
    }
    /// <summary>Clears the value of the authentication_token field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAuthenticationToken() {
      authenticationToken_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload treats as not equal.
      return Equals(other as Webhook);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Webhook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Static object.Equals is used so that two null Gids match and a null on one side alone does
      // not throw.
      if (!object.Equals(Gid, other.Gid)) return false;
      if (Url != other.Url) return false;
      if (HeartbeatInterval != other.HeartbeatInterval) return false;
      if (MaxRetryAttempt != other.MaxRetryAttempt) return false;
      // RepeatedField equality goes element by element in order, so the same topics in a different
      // order do not match.
      if(!eventTopics_.Equals(other.eventTopics_)) return false;
      if (FromBlacklist != other.FromBlacklist) return false;
      if (AuthenticationToken != other.AuthenticationToken) return false;
      // Unknown fields count too; the static Equals handles either side being null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each present field is XORed into the hash, and the topic list is always included even when
      // empty.
      int hash = 1;
      if (gid_ != null) hash ^= Gid.GetHashCode();
      if (HasUrl) hash ^= Url.GetHashCode();
      if (HasHeartbeatInterval) hash ^= HeartbeatInterval.GetHashCode();
      if (HasMaxRetryAttempt) hash ^= MaxRetryAttempt.GetHashCode();
      hash ^= eventTopics_.GetHashCode();
      if (HasFromBlacklist) hash ^= FromBlacklist.GetHashCode();
      if (HasAuthenticationToken) hash ^= AuthenticationToken.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Formats the message as diagnostic JSON, which is what the DebuggerDisplay attribute on the
      // class shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands control back to InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number. Each one-byte tag is the field number times
      // 8 plus the wire type, so 10 is field 1 with the length-delimited type 2.
      if (gid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Gid);
      }
      if (HasUrl) {
        output.WriteRawTag(18);
        output.WriteString(Url);
      }
      if (HasHeartbeatInterval) {
        // Tag 24 is field 3 with the varint type 0; a negative value takes ten bytes.
        output.WriteRawTag(24);
        output.WriteInt64(HeartbeatInterval);
      }
      if (HasMaxRetryAttempt) {
        output.WriteRawTag(32);
        output.WriteUInt32(MaxRetryAttempt);
      }
      // Writes nothing for an empty list. Because the codec tag 40 is a varint tag, each element
      // gets its own tag rather than one packed block.
      eventTopics_.WriteTo(ref output, _repeated_eventTopics_codec);
      if (HasFromBlacklist) {
        output.WriteRawTag(48);
        output.WriteBool(FromBlacklist);
      }
      if (HasAuthenticationToken) {
        // Tag 58 is field 7 with the length-delimited type 2.
        output.WriteRawTag(58);
        output.WriteString(AuthenticationToken);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, so fields this class could not read still reach the next reader.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Every field number is below 16, so each tag costs one byte. For example, HeartbeatInterval
      // = 300 alone gives 1 + 2 = 3, since 300 needs two varint bytes.
      int size = 0;
      if (gid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
      }
      if (HasUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (HasHeartbeatInterval) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeartbeatInterval);
      }
      if (HasMaxRetryAttempt) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxRetryAttempt);
      }
      // Includes one tag per element, following the unpacked form that WriteTo uses.
      size += eventTopics_.CalculateSize(_repeated_eventTopics_codec);
      if (HasFromBlacklist) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (HasAuthenticationToken) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AuthenticationToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Webhook other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // An existing Gid is merged into rather than replaced, so fields set only on this side
      // survive.
      if (other.gid_ != null) {
        if (gid_ == null) {
          Gid = new global::Pb.CmnSys.Gid();
        }
        Gid.MergeFrom(other.Gid);
      }
      // Only fields present on the source overwrite this message; unset ones leave the current
      // values as they are.
      if (other.HasUrl) {
        Url = other.Url;
      }
      if (other.HasHeartbeatInterval) {
        HeartbeatInterval = other.HeartbeatInterval;
      }
      if (other.HasMaxRetryAttempt) {
        MaxRetryAttempt = other.MaxRetryAttempt;
      }
      // Topics are appended, not replaced: [A] merged with [B, A] gives [A, B, A].
      eventTopics_.Add(other.eventTopics_);
      if (other.HasFromBlacklist) {
        FromBlacklist = other.FromBlacklist;
      }
      if (other.HasAuthenticationToken) {
        AuthenticationToken = other.AuthenticationToken;
      }
      // Returns a new or updated set; when both sides are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sets up a parse context and calls InternalMergeFrom.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Parsing merges into the
      // current state, so fields already set stay unless the input carries them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than skipped, so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 in the input merges into the same Gid instead of replacing it.
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Gid);
            break;
          }
          case 18: {
            Url = input.ReadString();
            break;
          }
          case 24: {
            HeartbeatInterval = input.ReadInt64();
            break;
          }
          case 32: {
            MaxRetryAttempt = input.ReadUInt32();
            break;
          }
          case 42:
          // Accepts both encodings of field 5: 42 is the packed length-delimited form and 40 is
          // one varint per element.
          case 40: {
            eventTopics_.AddEntriesFrom(ref input, _repeated_eventTopics_codec);
            break;
          }
          case 48: {
            FromBlacklist = input.ReadBool();
            break;
          }
          case 58: {
            // A later occurrence of the tag overwrites an earlier one, as with every scalar case
            // here.
            AuthenticationToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
