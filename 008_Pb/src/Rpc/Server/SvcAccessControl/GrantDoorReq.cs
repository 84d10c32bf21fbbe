/*
 * Protobuf message that pairs a client-side GrantDoorReq (field 1, base_param) with a
 * client_session byte string (field 2). Parsing goes through Parser or MergeFrom(CodedInputStream)
 * into InternalMergeFrom. Serialization goes through WriteTo into InternalWriteTo, and
 * CalculateSize must count exactly the bytes InternalWriteTo emits. client_session tracks
 * presence: a null backing field means it is unset, while the getter still returns an empty
 * ByteString rather than null. Fields the parser does not recognize are kept in _unknownFields, so
 * they survive a parse-then-serialize round trip and are included in equality checks.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Pb.Rpc.Server.SvcAccessControl {

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class GrantDoorReq : pb::IMessage<GrantDoorReq>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single parser shared by all callers; its factory creates a fresh empty message for every
  /// parse.
  /// </summary>
  private static readonly pb::MessageParser<GrantDoorReq> _parser = new pb::MessageParser<GrantDoorReq>(() => new GrantDoorReq());
  /// <summary>
  /// Stays null until an unknown field is read or merged in; every use below checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<GrantDoorReq> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pb.Rpc.Server.SvcAccessControl.CmnServSvcAccessControlReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GrantDoorReq() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GrantDoorReq(GrantDoorReq other) : this() {
    // base_param is deep-cloned, so changing the copy's nested message leaves the original
    // untouched. A null value is carried over as null, keeping the field unset.
    baseParam_ = other.baseParam_ != null ? other.baseParam_.Clone() : null;
    // The ByteString reference is shared rather than copied. A null value is copied as null, so
    // the clone keeps the same presence state.
    clientSession_ = other.clientSession_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public GrantDoorReq Clone() {
    return new GrantDoorReq(this);
  }

  /// <summary>Field number for the "base_param" field.</summary>
  public const int BaseParamFieldNumber = 1;
  private global::Pb.Rpc.Client.SvcAccessControl.GrantDoorReq baseParam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.Rpc.Client.SvcAccessControl.GrantDoorReq BaseParam {
    get { return baseParam_; }
    set {
      baseParam_ = value;
    }
  }

  /// <summary>Field number for the "client_session" field.</summary>
  public const int ClientSessionFieldNumber = 2;
  private static readonly pb::ByteString ClientSessionDefaultValue = pb::ByteString.Empty;

  private pb::ByteString clientSession_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ClientSession {
    // Returns ByteString.Empty when the field is unset, so callers never receive null. Use
    // HasClientSession to tell an unset field from one set to empty.
    get { return clientSession_ ?? ClientSessionDefaultValue; }
    set {
      // Passing null throws, which means the setter cannot be used to unset the field;
      // ClearClientSession does that.
      clientSession_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_session" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasClientSession {
    get { return clientSession_ != null; }
  }
  /// <summary>Clears the value of the "client_session" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearClientSession() {
    clientSession_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as GrantDoorReq);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(GrantDoorReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(BaseParam, other.BaseParam)) return false;
    // The ByteString inequality operator compares contents, not references.
    if (ClientSession != other.ClientSession) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1, and only fields that are present are mixed in with XOR.
    if (baseParam_ != null) hash ^= BaseParam.GetHashCode();
    if (HasClientSession) hash ^= ClientSession.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (baseParam_ != null) {
      // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type: 8 + 2 = 10.
      output.WriteRawTag(10);
      output.WriteMessage(BaseParam);
    }
    if (HasClientSession) {
      // Tag 18 is (field 2 << 3) | wire type 2: 16 + 2 = 18.
      output.WriteRawTag(18);
      output.WriteBytes(ClientSession);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after the known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (baseParam_ != null) {
      // One byte for tag 10, plus the nested message's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseParam);
    }
    if (HasClientSession) {
      // One byte for tag 18, plus the length prefix and payload. For example, a 3-byte session
      // adds 1 + (1 + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientSession);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(GrantDoorReq other) {
    // Merging a null message is a no-op.
    if (other == null) {
      return;
    }
    if (other.baseParam_ != null) {
      if (baseParam_ == null) {
        // Creates an empty nested message first so that the merge below combines fields instead of
        // replacing the object.
        BaseParam = new global::Pb.Rpc.Client.SvcAccessControl.GrantDoorReq();
      }
      BaseParam.MergeFrom(other.BaseParam);
    }
    if (other.HasClientSession) {
      // A bytes field has no parts to combine, so a present value in other overwrites this one.
      ClientSession = other.ClientSession;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 or 18, including a known field number sent with an unexpected
          // wire type, is stored as an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (baseParam_ == null) {
            BaseParam = new global::Pb.Rpc.Client.SvcAccessControl.GrantDoorReq();
          }
          // Reads into the existing nested message, so repeated occurrences of field 1 merge
          // together rather than the last one winning.
          input.ReadMessage(BaseParam);
          break;
        }
        case 18: {
          // When field 2 appears more than once, the last occurrence wins.
          ClientSession = input.ReadBytes();
          break;
        }
      }
    }
  }

}

}

#endregion
