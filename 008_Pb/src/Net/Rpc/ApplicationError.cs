/*
 * Two protobuf message classes for an RPC layer. ApplicationError holds an optional integer code
 * and text reason; RspHdr holds a sequence number, four optional byte fields and an optional
 * nested ApplicationError. Each class tracks field presence: scalar fields use a bit in _hasBits0,
 * and reference fields are null when unset. Writing goes WriteTo → WriteRawMessage →
 * InternalWriteTo, reading goes MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom,
 * and CalculateSize must predict exactly the bytes InternalWriteTo emits. Fields with tags the
 * parser does not recognise are kept in _unknownFields and written back out, so a decode/encode
 * round trip preserves them.
 */
namespace Pb.Net.Rpc;
using System.Diagnostics;
using Google.Protobuf;

/// <summary>
/// Message with two optional fields, field 1 an int32 code and field 2 a string reason, each
/// tracked for presence so "unset" and "set to the default" can be told apart.
/// </summary>
public sealed class ApplicationError : IMessage<ApplicationError>, IBufferMessage
{
    /// <summary>
    /// Wire fields this class has no case for; null until the first unrecognised tag is parsed or
    /// merged in.
    /// </summary>
    private UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Presence bits for scalar fields; bit 1 marks ErrorCode as set. The string field needs no bit
    /// because null already means unset.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching style of protobuf C# generator.")]
    private static readonly MessageParser<ApplicationError> _parser = new MessageParser<ApplicationError>(() => new ApplicationError());
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static MessageParser<ApplicationError> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 2 is this message's zero-based position among the message types in the generated
      // file descriptor; it must stay in step with the declaration order there.
      get { return global::Pb.Net.Rpc.NetRpcReflection.Descriptor.MessageTypes[2]; }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplicationError() {
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplicationError(ApplicationError other) : this() {
      // Copying the presence bits together with the values keeps Has* results identical in the
      // copy. Strings are immutable, so sharing the reference is enough.
      _hasBits0 = other._hasBits0;
      errorCode_ = other.errorCode_;
      errorReason_ = other.errorReason_;
      // Unknown fields are cloned rather than shared, so later merges into the copy cannot alter
      // the source.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplicationError Clone() {
      // Independent copy built by the copy constructor; see the notes there on which parts are
      // shared.
      return new ApplicationError(this);
    }

    /// <summary>Field number for the "error_code" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    private static readonly int ErrorCodeDefaultValue = 0;

    private int errorCode_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ErrorCode {
      // When bit 1 is clear the stored errorCode_ is ignored, so ClearErrorCode does not need to
      // reset it; an unset code reads as 0.
      get { if ((_hasBits0 & 1) != 0) { return errorCode_; } else { return ErrorCodeDefaultValue; } }
      set {
        // Setting any value, including 0, marks the field present, so it will be serialized even
        // though it equals the default.
        _hasBits0 |= 1;
        errorCode_ = value;
      }
    }
    /// <summary>Gets whether the "error_code" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasErrorCode {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error_code" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearErrorCode() {
      // Only the presence bit is cleared; the stale value stays in errorCode_ but is hidden by the
      // getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "error_reason" field.</summary>
    public const int ErrorReasonFieldNumber = 2;
    private static readonly string ErrorReasonDefaultValue = "";

    private string? errorReason_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ErrorReason {
      // An unset reason reads as the empty string, never null.
      get { return errorReason_ ?? ErrorReasonDefaultValue; }
      set {
        // Null is rejected, so the only way to make the field unset is ClearErrorReason.
        errorReason_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "error_reason" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasErrorReason {
      // Presence is the reference being non-null; an explicitly assigned empty string counts as
      // set.
      get { return errorReason_ != null; }
    }
    /// <summary>Clears the value of the "error_reason" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearErrorReason() {
      errorReason_ = null;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object? other) {
      // A non-ApplicationError argument becomes null through the as-cast and so compares unequal.
      return Equals(other as ApplicationError);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ApplicationError? other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so an unset field and one explicitly set to its
      // default compare equal.
      if (ErrorCode != other.ErrorCode) return false;
      if (ErrorReason != other.ErrorReason) return false;
      // Unknown fields take part in equality: two messages with the same known fields but
      // different unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are mixed in, starting from 1, so an empty message always hashes to 1.
      if (HasErrorCode) hash ^= ErrorCode.GetHashCode();
      if (HasErrorReason) hash ^= ErrorReason.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging.
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) {
      // Delegates to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output) {
      if (HasErrorCode) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(ErrorCode);
      }
      if (HasErrorReason) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2. WriteString adds
        // the UTF-8 byte length before the bytes.
        output.WriteRawTag(18);
        output.WriteString(ErrorReason);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are appended after the known ones, so data kept from parsing is
        // passed on unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasErrorCode) {
        // One byte for tag 8 plus the varint. For example, code 5 gives 1 + 1 = 2 bytes, while a
        // negative code is sign-extended and its varint takes 10 bytes, so -1 gives 11.
        size += 1 + CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      if (HasErrorReason) {
        // One tag byte plus length prefix plus UTF-8 bytes; "abc" gives 1 + 1 + 3 = 5.
        size += 1 + CodedOutputStream.ComputeStringSize(ErrorReason);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ApplicationError? other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasErrorCode) {
        ErrorCode = other.ErrorCode;
      }
      if (other.HasErrorReason) {
        ErrorReason = other.ErrorReason;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) {
      // Reads until the input ends, merging into the existing values rather than resetting them
      // first.
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of an enclosing length-limited
      // submessage, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number arriving with an unexpected
            // wire type, is kept as an unknown field.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            ErrorCode = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated field 2 likewise overwrites any earlier reason.
            ErrorReason = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Response header message. The scalar Seq uses a presence bit, the four byte fields use null for
  /// unset, and the nested ApplicationError is a sub-message compared, hashed, written and merged
  /// recursively.
  /// </summary>
  public sealed class RspHdr : IMessage<RspHdr>, IBufferMessage
{
    private UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for Seq; every other field tracks presence by reference.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching style of protobuf C# generator.")]
    private static readonly MessageParser<RspHdr> _parser = new MessageParser<RspHdr>(() => new RspHdr());
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static MessageParser<RspHdr> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 3 ties this class to the fourth message type in the generated file descriptor, one
      // after ApplicationError.
      get { return global::Pb.Net.Rpc.NetRpcReflection.Descriptor.MessageTypes[3]; }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RspHdr() {
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RspHdr(RspHdr other) : this() {
      _hasBits0 = other._hasBits0;
      seq_ = other.seq_;
      flags_ = other.flags_;
      // The nested message is mutable, so it is cloned to keep the copy independent. ByteString
      // values are immutable and are shared by reference below.
      applicationError_ = other.applicationError_ != null ? other.applicationError_.Clone() : null;
      source_ = other.source_;
      sourceGroup_ = other.sourceGroup_;
      sourceSession_ = other.sourceSession_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RspHdr Clone() {
      return new RspHdr(this);
    }

    /// <summary>Field number for the "seq" field.</summary>
    public const int SeqFieldNumber = 1;
    private static readonly uint SeqDefaultValue = 0;

    private uint seq_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Seq {
      // An unset sequence number reads as 0, which cannot be told apart from an explicit 0 without
      // HasSeq.
      get { if ((_hasBits0 & 1) != 0) { return seq_; } else { return SeqDefaultValue; } }
      set {
        _hasBits0 |= 1;
        seq_ = value;
      }
    }
    /// <summary>Gets whether the "seq" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSeq {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "seq" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSeq() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 2;
    /// <summary>
    /// An unset Flags reads as an empty ByteString instead of null.
    /// </summary>
    private static readonly ByteString FlagsDefaultValue = ByteString.Empty;

    private ByteString? flags_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ByteString Flags {
      get { return flags_ ?? FlagsDefaultValue; }
      set {
        // Null is rejected; ClearFlags is the only way back to unset.
        flags_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "flags" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFlags {
      get { return flags_ != null; }
    }
    /// <summary>Clears the value of the "flags" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFlags() {
      flags_ = null;
    }

    /// <summary>Field number for the "application_error" field.</summary>
    public const int ApplicationErrorFieldNumber = 3;
    /// <summary>
    /// Nested message field with no presence bit or Has/Clear members: null means absent, and
    /// assigning null clears it.
    /// </summary>
    private ApplicationError? applicationError_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplicationError ApplicationError {
      // Unlike the other getters, this one returns null when the field is unset, so callers must
      // check for null before using it.
      get { return applicationError_; }
      set {
        applicationError_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 4;
    private static readonly ByteString SourceDefaultValue = ByteString.Empty;

    private ByteString? source_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ByteString Source {
      get { return source_ ?? SourceDefaultValue; }
      set {
        source_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "source" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSource {
      get { return source_ != null; }
    }
    /// <summary>Clears the value of the "source" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSource() {
      source_ = null;
    }

    /// <summary>Field number for the "source_group" field.</summary>
    public const int SourceGroupFieldNumber = 5;
    private static readonly ByteString SourceGroupDefaultValue = ByteString.Empty;

    private ByteString? sourceGroup_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ByteString SourceGroup {
      get { return sourceGroup_ ?? SourceGroupDefaultValue; }
      set {
        sourceGroup_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "source_group" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSourceGroup {
      get { return sourceGroup_ != null; }
    }
    /// <summary>Clears the value of the "source_group" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSourceGroup() {
      sourceGroup_ = null;
    }

    /// <summary>Field number for the "source_session" field.</summary>
    public const int SourceSessionFieldNumber = 6;
    private static readonly ByteString SourceSessionDefaultValue = ByteString.Empty;

    private ByteString? sourceSession_;
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ByteString SourceSession {
      get { return sourceSession_ ?? SourceSessionDefaultValue; }
      set {
        sourceSession_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "source_session" field is set</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSourceSession {
      get { return sourceSession_ != null; }
    }
    /// <summary>Clears the value of the "source_session" field</summary>
    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSourceSession() {
      sourceSession_ = null;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object? other) {
      return Equals(other as RspHdr);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RspHdr? other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Seq != other.Seq) return false;
      if (Flags != other.Flags) return false;
      // object.Equals handles either side being null and otherwise calls ApplicationError.Equals,
      // so the nested message is compared by content.
      if (!object.Equals(ApplicationError, other.ApplicationError)) return false;
      if (Source != other.Source) return false;
      if (SourceGroup != other.SourceGroup) return false;
      if (SourceSession != other.SourceSession) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasSeq) hash ^= Seq.GetHashCode();
      if (HasFlags) hash ^= Flags.GetHashCode();
      // The nested message contributes its own content hash, so equal headers with equal errors
      // hash the same.
      if (applicationError_ != null) hash ^= ApplicationError.GetHashCode();
      if (HasSource) hash ^= Source.GetHashCode();
      if (HasSourceGroup) hash ^= SourceGroup.GetHashCode();
      if (HasSourceSession) hash ^= SourceSession.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output) {
      if (HasSeq) {
        // Tags 8, 18, 26, 34, 42 and 50 are (field << 3) | wiretype for fields 1 to 6; only Seq is
        // a varint (wire type 0), the rest are length-delimited (wire type 2).
        output.WriteRawTag(8);
        output.WriteUInt32(Seq);
      }
      if (HasFlags) {
        output.WriteRawTag(18);
        output.WriteBytes(Flags);
      }
      if (applicationError_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the nested message's length before its bytes, which is why the
        // nested CalculateSize must agree with its InternalWriteTo.
        output.WriteMessage(ApplicationError);
      }
      if (HasSource) {
        output.WriteRawTag(34);
        output.WriteBytes(Source);
      }
      if (HasSourceGroup) {
        output.WriteRawTag(42);
        output.WriteBytes(SourceGroup);
      }
      if (HasSourceSession) {
        output.WriteRawTag(50);
        output.WriteBytes(SourceSession);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasSeq) {
        // For example, Seq 300 needs a 2-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + CodedOutputStream.ComputeUInt32Size(Seq);
      }
      if (HasFlags) {
        size += 1 + CodedOutputStream.ComputeBytesSize(Flags);
      }
      if (applicationError_ != null) {
        // The tag byte plus the length prefix plus the nested message's own CalculateSize; an
        // error with only code 5 adds 1 + 1 + 2 = 4 bytes.
        size += 1 + CodedOutputStream.ComputeMessageSize(ApplicationError);
      }
      if (HasSource) {
        // Each byte field costs one tag byte plus a varint length plus its bytes; a 3-byte Source
        // adds 5.
        size += 1 + CodedOutputStream.ComputeBytesSize(Source);
      }
      if (HasSourceGroup) {
        size += 1 + CodedOutputStream.ComputeBytesSize(SourceGroup);
      }
      if (HasSourceSession) {
        size += 1 + CodedOutputStream.ComputeBytesSize(SourceSession);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RspHdr? other) {
      if (other == null) {
        return;
      }
      if (other.HasSeq) {
        Seq = other.Seq;
      }
      if (other.HasFlags) {
        Flags = other.Flags;
      }
      if (other.applicationError_ != null) {
        // The nested message is merged field by field rather than replaced, so fields the other
        // message leaves unset keep their current values.
        if (applicationError_ == null) {
          ApplicationError = new global::Pb.Net.Rpc.ApplicationError();
        }
        ApplicationError.MergeFrom(other.ApplicationError);
      }
      if (other.HasSource) {
        Source = other.Source;
      }
      if (other.HasSourceGroup) {
        SourceGroup = other.SourceGroup;
      }
      if (other.HasSourceSession) {
        SourceSession = other.SourceSession;
      }
      // Unknown fields from both sides are accumulated, as in ApplicationError.
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0, at the end of the input or of the enclosing message's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Seq = input.ReadUInt32();
            break;
          }
          case 18: {
            Flags = input.ReadBytes();
            break;
          }
          case 26: {
            // A repeated field 3 is merged into the existing nested message instead of replacing
            // it, while a repeated scalar or byte field overwrites earlier values.
            if (applicationError_ == null) {
              ApplicationError = new global::Pb.Net.Rpc.ApplicationError();
            }
            // ReadMessage reads the length prefix and limits nested parsing to that many bytes, so
            // the nested loop stops at the sub-message's end.
            input.ReadMessage(ApplicationError);
            break;
          }
          case 34: {
            // The bytes read here become the stored value directly; a zero-length field still
            // counts as present.
            Source = input.ReadBytes();
            break;
          }
          case 42: {
            SourceGroup = input.ReadBytes();
            break;
          }
          case 50: {
            SourceSession = input.ReadBytes();
            break;
          }
        }
      }
    }
  }
