/*
 * Defines the protobuf messages and gRPC wiring for one unary call, SendTestEmail, which carries
 * an email message and SMTP settings to a server and gets back an integer error code. A static
 * reflection holder builds a file descriptor from an embedded serialized descriptor and links it
 * to two dependency descriptors; each message's Descriptor property indexes into that file
 * descriptor. SendTestEmailReq and SendTestEmailRsp write their own parse, serialize, size, merge,
 * equality and clone logic against the protobuf buffer APIs, and keep unknown fields so they
 * survive a round trip. EmailRpc turns those messages into a gRPC Method through marshallers. It
 * offers a client that calls blocking or async, an abstract server base, and two BindService
 * helpers for registration. The raw tags used when writing and reading must stay in step with the
 * field numbers in the descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using grpc = global::Grpc.Core;
namespace Pb.Rpc.SvcEmailRpc {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSysSvc/CmnSys.SvcEmailRpc.proto</summary>
  public static partial class CmnSysSvcEmailRpcReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSysSvc/CmnSys.SvcEmailRpc.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished before any static member is read, so this never
      // returns an unset descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and then only read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once per process. Reading the two dependency Descriptor properties
    /// first makes their descriptors initialize before this one is linked to them.
    /// </summary>
    static CmnSysSvcEmailRpcReflection() {
      // The Base64 pieces are joined into one string before decoding. Changing any piece changes
      // the decoded bytes and breaks descriptor building at type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitQcm90b0J1Zi9DbW5TeXNTdmMvQ21uU3lzLlN2Y0VtYWlsUnBjLnByb3Rv",
            "EhJQYi5ScGMuU3ZjRW1haWxScGMaGlByb3RvQnVmL05ldC9OZXQuUnBjLnBy",
            "b3RvGiJQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkVtYWlsLnByb3RvIn0KEFNl",
            "bmRUZXN0RW1haWxSZXESNAoNZW1haWxNZXNzc2FnZRgBIAEoCzIdLlBiLkNt",
            "blN5cy5FbWFpbC5FbWFpbE1lc3NhZ2USMwoMc210cFNldHRpbmdzGAIgASgL",
            "Mh0uUGIuQ21uU3lzLkVtYWlsLlNtdHBTZXR0aW5ncyIhChBTZW5kVGVzdEVt",
            "YWlsUnNwEg0KBWVycm9yGAEgASgFMnEKCEVtYWlsUnBjElsKDVNlbmRUZXN0",
            "RW1haWwSJC5QYi5ScGMuU3ZjRW1haWxScGMuU2VuZFRlc3RFbWFpbFJlcRok",
            "LlBiLlJwYy5TdmNFbWFpbFJwYy5TZW5kVGVzdEVtYWlsUnNwGgiItRgBkLUY",
            "AUIDgAEB"));
      // The order of the GeneratedClrTypeInfo entries must match the message order inside the
      // descriptor. SendTestEmailReq is at index 0 and SendTestEmailRsp at index 1, which is what
      // the MessageTypes[0] and MessageTypes[1] lookups below rely on. Each name array lists the
      // C# property for each field in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Net.Rpc.NetRpcReflection.Descriptor, global::Pb.CmnSys.Email.CmnSysEmailReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq), global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq.Parser, new[]{ "EmailMesssage", "SmtpSettings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp), global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp.Parser, new[]{ "Error" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed partial class SendTestEmailReq : pb::IMessage<SendTestEmailReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance to fill for every parse.
    /// </summary>
    private static readonly pb::MessageParser<SendTestEmailReq> _parser = new pb::MessageParser<SendTestEmailReq>(() => new SendTestEmailReq());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; null means there are no unknown
    /// fields to compare, hash, size or write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser for callers and for the gRPC deserializer in EmailRpc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SendTestEmailReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by its position in the file descriptor, so moving messages in the
      // descriptor would point this at the wrong type.
      get { return global::Pb.Rpc.SvcEmailRpc.CmnSysSvcEmailRpcReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Gives the IMessage interface the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailReq() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It deep-copies both nested messages so the copy and the
    /// original never share a mutable sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailReq(SendTestEmailReq other) : this() {
      // A null nested message stays null, which keeps the field absent in the copy.
      emailMesssage_ = other.emailMesssage_ != null ? other.emailMesssage_.Clone() : null;
      smtpSettings_ = other.smtpSettings_ != null ? other.smtpSettings_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailReq Clone() {
      // Produces a copy through the copy constructor, so edits to the clone's nested messages do
      // not reach this instance.
      return new SendTestEmailReq(this);
    }

    /// <summary>Field number for the "emailMesssage" field.</summary>
    public const int EmailMesssageFieldNumber = 1;
    /// <summary>
    /// Presence is tracked by null rather than by a bit: null means field 1 is absent and is
    /// skipped on write, size and hash.
    /// </summary>
    private global::Pb.CmnSys.Email.EmailMessage emailMesssage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Email.EmailMessage EmailMesssage {
      // Returns the stored instance itself, so changes made through it change this request.
      get { return emailMesssage_; }
      set {
        // Stores the reference as given, with no copy; assigning null clears the field.
        emailMesssage_ = value;
      }
    }

    /// <summary>Field number for the "smtpSettings" field.</summary>
    public const int SmtpSettingsFieldNumber = 2;
    /// <summary>
    /// Same null-means-absent rule as emailMesssage_, for field 2.
    /// </summary>
    private global::Pb.CmnSys.Email.SmtpSettings smtpSettings_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Email.SmtpSettings SmtpSettings {
      // Returns the stored instance itself, so changes made through it change this request.
      get { return smtpSettings_; }
      set {
        // Stores the reference as given; null clears field 2.
        smtpSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, so the typed overload then returns false.
      return Equals(other as SendTestEmailReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SendTestEmailReq other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
      // nested message's Equals, so the comparison is deep.
      if (!object.Equals(EmailMesssage, other.EmailMesssage)) return false;
      if (!object.Equals(SmtpSettings, other.SmtpSettings)) return false;
      // Unknown fields count too, so two requests that differ only in unrecognised data compare
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part. Absent fields add nothing, so equal
      // messages give equal hashes.
      int hash = 1;
      if (emailMesssage_ != null) hash ^= EmailMesssage.GetHashCode();
      if (smtpSettings_ != null) hash ^= SmtpSettings.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to InternalWriteTo through the buffer-based write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A nested message is written only when non-null, so an absent field takes no bytes.
      if (emailMesssage_ != null) {
        // Tag 10 is field 1 shifted left by 3, ORed with wire type 2 (length-delimited): 8 | 2 =
        // 10.
        output.WriteRawTag(10);
        // WriteMessage writes the length prefix followed by the nested message's bytes.
        output.WriteMessage(EmailMesssage);
      }
      // Tag 18 below is field 2 with wire type 2: 16 | 2 = 18.
      if (smtpSettings_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SmtpSettings);
      }
      // Unknown fields are written after the known ones, so data this type cannot read is passed
      // on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly the bytes InternalWriteTo produces, because the gRPC serializer
      // sets the payload length from this value before writing.
      int size = 0;
      if (emailMesssage_ != null) {
        // The 1 is the one-byte tag 10. Tags below 128 fit in one varint byte. ComputeMessageSize
        // adds the length prefix and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EmailMesssage);
      }
      if (smtpSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SmtpSettings);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SendTestEmailReq other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // A present nested message is merged into the existing one field by field rather than
      // replacing it. An empty instance is created first when this side has none.
      if (other.emailMesssage_ != null) {
        if (emailMesssage_ == null) {
          EmailMesssage = new global::Pb.CmnSys.Email.EmailMessage();
        }
        EmailMesssage.MergeFrom(other.EmailMesssage);
      }
      if (other.smtpSettings_ != null) {
        if (smtpSettings_ == null) {
          SmtpSettings = new global::Pb.CmnSys.Email.SmtpSettings();
        }
        SmtpSettings.MergeFrom(other.SmtpSettings);
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes through the buffer parse path into InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Holds each field key read from the input: field number times 8 plus wire type.
      uint tag;
      // ReadTag returns 0 when the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not handled below is kept in _unknownFields instead of being dropped, so newer
          // fields survive a parse and re-serialize.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 1 appears more than once, each later copy is merged into the same instance,
          // as protobuf does for embedded messages.
          case 10: {
            if (emailMesssage_ == null) {
              EmailMesssage = new global::Pb.CmnSys.Email.EmailMessage();
            }
            input.ReadMessage(EmailMesssage);
            break;
          }
          // Field 2 follows the same create-if-null-then-merge rule.
          case 18: {
            if (smtpSettings_ == null) {
              SmtpSettings = new global::Pb.CmnSys.Email.SmtpSettings();
            }
            input.ReadMessage(SmtpSettings);
            break;
          }
        }
      }
    }
  }

  public sealed partial class SendTestEmailRsp : pb::IMessage<SendTestEmailRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives the parser an empty response to fill for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SendTestEmailRsp> _parser = new pb::MessageParser<SendTestEmailRsp>(() => new SendTestEmailRsp());
    /// <summary>
    /// Null until unrecognised data is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 records whether Error has been set. This tells an explicit 0 apart from "never set",
    /// which a plain int cannot do.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SendTestEmailRsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Second message in the file descriptor, matching its position in the type info list in the
      // static constructor.
      get { return global::Pb.Rpc.SvcEmailRpc.CmnSysSvcEmailRpcReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Gives the IMessage interface the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailRsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailRsp(SendTestEmailRsp other) : this() {
      // The presence bits are copied along with the value, so HasError is the same on the copy.
      _hasBits0 = other._hasBits0;
      error_ = other.error_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendTestEmailRsp Clone() {
      // A copy that can be changed without affecting this response.
      return new SendTestEmailRsp(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Value the Error getter reports whenever bit 0 is clear.
    /// </summary>
    private readonly static int ErrorDefaultValue = 0;

    /// <summary>
    /// Raw storage. Its value only counts while bit 0 of _hasBits0 is set.
    /// </summary>
    private int error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Error {
      // Returns the default 0 whenever the presence bit is clear, even if error_ still holds an
      // older value.
      get { if ((_hasBits0 & 1) != 0) { return error_; } else { return ErrorDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0, so an explicit 0 is still written
        // on the wire.
        _hasBits0 |= 1;
        error_ = value;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      // Reports only the presence bit, not whether the value is nonzero.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "error" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Clears only the presence bit. error_ keeps its old number, but the getter hides it from
      // then on.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-response objects and null both become null here and compare unequal.
      return Equals(other as SendTestEmailRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SendTestEmailRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so presence itself is not compared: an unset field and one
      // set to 0 both read 0 and count as equal.
      if (Error != other.Error) return false;
      // Unknown fields must also match for the responses to be equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the parts that are present.
      int hash = 1;
      // An int's hash is its own value, so Error 5 gives 1 ^ 5 = 4. Error 0 changes nothing, which
      // matches Equals treating set-to-0 and unset as equal.
      if (HasError) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Written only when the presence bit is set, so an explicitly set 0 is sent while an unset
      // field is left out.
      if (HasError) {
        // Tag 8 is field 1 with wire type 0 (varint): 8 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match the bytes written by InternalWriteTo exactly.
      int size = 0;
      if (HasError) {
        // One tag byte plus the varint size. Error 5 takes 1 + 1 = 2 bytes. A negative int32 is
        // sign-extended and always takes 10 bytes as a varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SendTestEmailRsp other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Copies the value only when the other side has it set, so merging an empty response leaves
      // this Error and its presence bit unchanged.
      if (other.HasError) {
        Error = other.Error;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes through the buffer parse path into InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Holds each field key read from the input.
      uint tag;
      // A tag of 0 means the input is used up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are kept as unknown fields for later re-serialization.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Goes through the setter, so the presence bit is set. If the field appears more than
          // once, the last value wins.
          case 8: {
            Error = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


  #region Services
  /// <summary>
  ///email服务接口
  /// </summary>
  public static partial class EmailRpc
  {
    /// <summary>
    /// Forms the gRPC method path with the method name,
    /// "/Pb.Rpc.SvcEmailRpc.EmailRpc/SendTestEmail", so client and server must both use this exact
    /// string.
    /// </summary>
    static readonly string __ServiceName = "Pb.Rpc.SvcEmailRpc.EmailRpc";

    /// <summary>
    /// Turns the request into bytes and back again, using the shared helpers below and the
    /// request's static Parser.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq> __Marshaller_Pb_Rpc_SvcEmailRpc_SendTestEmailReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq.Parser));
    /// <summary>
    /// Does the same for the response type.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp> __Marshaller_Pb_Rpc_SvcEmailRpc_SendTestEmailRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp.Parser));

    /// <summary>
    /// Describes SendTestEmail as a unary call (one request, one response). Both the client calls
    /// and the server bindings below use this single object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq, global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp> __Method_SendTestEmail = new grpc::Method<global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq, global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SendTestEmail",
        __Marshaller_Pb_Rpc_SvcEmailRpc_SendTestEmailReq,
        __Marshaller_Pb_Rpc_SvcEmailRpc_SendTestEmailRsp);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // The service is the first one in the file descriptor, and it is looked up by that position.
      get { return global::Pb.Rpc.SvcEmailRpc.CmnSysSvcEmailRpcReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of EmailRpc</summary>
    [grpc::BindServiceMethod(typeof(EmailRpc), "BindService")]
    public abstract partial class EmailRpcBase
    {
      /// <summary>
      /// Server handler to override in a subclass. Without an override, every call fails.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp> SendTestEmail(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq request, grpc::ServerCallContext context)
      {
        // Reports Unimplemented to the caller with an empty message.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for EmailRpc</summary>
    public partial class EmailRpcClient : grpc::ClientBase<EmailRpcClient>
    {
      /// <summary>Creates a new client for EmailRpc</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public EmailRpcClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for EmailRpc that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public EmailRpcClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected EmailRpcClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected EmailRpcClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Packs the loose headers, deadline and cancellation token into CallOptions and calls the
      /// overload that takes options.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp SendTestEmail(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SendTestEmail(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp SendTestEmail(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives or the call fails. The null host
        // lets the channel pick its default target.
        return CallInvoker.BlockingUnaryCall(__Method_SendTestEmail, null, options, request);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp> SendTestEmailAsync(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the loose arguments into CallOptions for the async overload.
        return SendTestEmailAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp> SendTestEmailAsync(global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq request, grpc::CallOptions options)
      {
        // Returns at once with an AsyncUnaryCall. The caller awaits it for the response, headers
        // and status.
        return CallInvoker.AsyncUnaryCall(__Method_SendTestEmail, null, options, request);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected override EmailRpcClient NewInstance(ClientBaseConfiguration configuration)
      {
        // The client base class calls this when it needs a copy with a different configuration, so
        // the copy stays an EmailRpcClient.
        return new EmailRpcClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(EmailRpcBase serviceImpl)
    {
      // Builds a standalone definition with SendTestEmail mapped to the implementation's handler.
      // The result can be registered with a server.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_SendTestEmail, serviceImpl.SendTestEmail).Build();
    }

    /// <summary>Register an implementation of service EmailRpc with the given <c>ServiceBinderBase</c>.</summary>
    /// <param name="serviceBinder">The service binder to use. This may not be null.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    /// <remarks>
    ///   <para>
    ///     Typical usage is to bind this method into a server in order to allow the server
    ///     to listen and respond to the implemented RPCs.
    ///   </para>
    ///   <code>
    ///     Server server = new Server
    ///     {
    ///         Services = { EmailRpc.BindService(new EmailRpcImpl()) },
    ///         Ports = { new ServerPort("localhost", 12345, ServerCredentials.Insecure) }
    ///     };
    ///     server.Start();
    ///   </code>
    /// </remarks>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, EmailRpcBase serviceImpl)
    {
      // Registers the handler with the binder. A null implementation passes a null handler, which
      // still registers the method description.
      serviceBinder.AddMethod(__Method_SendTestEmail, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcEmailRpc.SendTestEmailReq, global::Pb.Rpc.SvcEmailRpc.SendTestEmailRsp>(serviceImpl.SendTestEmail));
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // For buffer-capable messages, the payload length is set before writing and Complete is
      // called after. This lets the transport write straight into its own buffer without an extra
      // array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // Relies on CalculateSize matching what WriteTo writes exactly. Otherwise the stated
        // length and the real payload disagree.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();

        return;
      }
      // Other messages are first turned into a byte array, which is then handed over in one call.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// Holding the result in a static field of a generic class means the reflection check runs
      /// once per message type, not once per call.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc generated code.")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer-capable types parse straight from the read-only sequence and skip copying the
      // payload into a new array.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Other types get a freshly allocated copy of the payload to parse.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }
  }
  #endregion

}
#endregion Designer generated code
