/*
 * Holds one protobuf message with two byte-string fields, four string fields and a nested address
 * message, each with explicit presence. Each field stays null until it is set, so the Has
 * properties can tell an unset field from an empty one, and the getters fall back to defaults.
 * Only present fields are hashed, sized, written and merged. Writing runs from WriteTo into
 * InternalWriteTo, whose byte count CalculateSize must match exactly. Parsing runs from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire tags and keeps
 * unrecognised fields in _unknownFields so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  /// <summary>
  ///  user detach at other server
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class EventUserClusterDetachSuccess : pb::IMessage<EventUserClusterDetachSuccess>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives Parser a fresh empty instance to fill for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<EventUserClusterDetachSuccess> _parser = new pb::MessageParser<EventUserClusterDetachSuccess>(() => new EventUserClusterDetachSuccess());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; when present it takes part in
    /// equality, hashing, sizing and output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EventUserClusterDetachSuccess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file-level reflection descriptor's message
      // list, so the index must match this message's place in that list.
      get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[203]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClusterDetachSuccess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClusterDetachSuccess(EventUserClusterDetachSuccess other) : this() {
      // Strings and ByteString are immutable, so copying the references is enough here; only the
      // nested address message needs a deep copy.
      userId_ = other.userId_;
      userName_ = other.userName_;
      clientId_ = other.clientId_;
      clientName_ = other.clientName_;
      clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
      detachServerName_ = other.detachServerName_;
      clusterName_ = other.clusterName_;
      // Copies the unknown fields too, so a clone writes out the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventUserClusterDetachSuccess Clone() {
      return new EventUserClusterDetachSuccess(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private readonly static pb::ByteString UserIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString UserId {
      // Falls back to an empty ByteString when the field is unset, so callers never get null; use
      // HasUserId to tell unset from set-to-empty.
      get { return userId_ ?? UserIdDefaultValue; }
      set {
        // Null is rejected rather than treated as unset; ClearUserId is the only way to return the
        // field to the unset state.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId {
      // Presence is simply whether the backing field is non-null, which is why the getter's
      // default does not count as set.
      get { return userId_ != null; }
    }
    /// <summary>Clears the value of the "user_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId() {
      userId_ = null;
    }

    /// <summary>Field number for the "user_name" field.</summary>
    public const int UserNameFieldNumber = 2;
    private readonly static string UserNameDefaultValue = "";

    private string userName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
      // Unset reads as "", the same as a value explicitly set to "", so only HasUserName tells the
      // two apart.
      get { return userName_ ?? UserNameDefaultValue; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "user_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserName {
      get { return userName_ != null; }
    }
    /// <summary>Clears the value of the "user_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserName() {
      userName_ = null;
    }

    /// <summary>Field number for the "client_id" field.</summary>
    public const int ClientIdFieldNumber = 3;
    private readonly static pb::ByteString ClientIdDefaultValue = pb::ByteString.Empty;

    private pb::ByteString clientId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ClientId {
      get { return clientId_ ?? ClientIdDefaultValue; }
      set {
        clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientId {
      get { return clientId_ != null; }
    }
    /// <summary>Clears the value of the "client_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientId() {
      clientId_ = null;
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private readonly static string ClientNameDefaultValue = "";

    private string clientName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 5;
    /// <summary>
    /// This field has no default value and no Has property; presence is the null check itself, and
    /// the getter can return null.
    /// </summary>
    private global::Pb.Net.AddrIp clientIp_;
    /// <summary>
    ///  client ip address
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Net.AddrIp ClientIp {
      get { return clientIp_; }
      set {
        // There is no null check, so assigning null clears the field the same way the Clear
        // methods clear the others.
        clientIp_ = value;
      }
    }

    /// <summary>Field number for the "detach_server_name" field.</summary>
    public const int DetachServerNameFieldNumber = 6;
    private readonly static string DetachServerNameDefaultValue = "";

    private string detachServerName_;
    /// <summary>
    ///  detach server name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DetachServerName {
      get { return detachServerName_ ?? DetachServerNameDefaultValue; }
      set {
        detachServerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "detach_server_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDetachServerName {
      get { return detachServerName_ != null; }
    }
    /// <summary>Clears the value of the "detach_server_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDetachServerName() {
      detachServerName_ = null;
    }

    /// <summary>Field number for the "cluster_name" field.</summary>
    public const int ClusterNameFieldNumber = 7;
    private readonly static string ClusterNameDefaultValue = "";

    private string clusterName_;
    /// <summary>
    ///  cluster name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClusterName {
      get { return clusterName_ ?? ClusterNameDefaultValue; }
      set {
        clusterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "cluster_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClusterName {
      get { return clusterName_ != null; }
    }
    /// <summary>Clears the value of the "cluster_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClusterName() {
      clusterName_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EventUserClusterDetachSuccess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EventUserClusterDetachSuccess other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset field reads as its default value; ByteString
      // equality compares contents, not references.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (ClientId != other.ClientId) return false;
      if (ClientName != other.ClientName) return false;
      // object.Equals treats two nulls as equal and a single null as unequal; otherwise it defers
      // to the address message's own Equals.
      if (!object.Equals(ClientIp, other.ClientIp)) return false;
      if (DetachServerName != other.DetachServerName) return false;
      if (ClusterName != other.ClusterName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in the hash of each present field, so the result does not depend on
      // the order of the checks.
      int hash = 1;
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (HasUserName) hash ^= UserName.GetHashCode();
      if (HasClientId) hash ^= ClientId.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (clientIp_ != null) hash ^= ClientIp.GetHashCode();
      if (HasDetachServerName) hash ^= DetachServerName.GetHashCode();
      if (HasClusterName) hash ^= ClusterName.GetHashCode();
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
      // WriteRawMessage routes back into InternalWriteTo below, so that method holds the real
      // field layout.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasUserId) {
        // Each tag is the field number shifted left three bits, OR'd with wire type 2 for
        // length-delimited data; for example, user_id 1 gives 8 + 2 = 10 and client_ip 5 gives 40
        // + 2 = 42.
        output.WriteRawTag(10);
        output.WriteBytes(UserId);
      }
      if (HasUserName) {
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      if (HasClientId) {
        output.WriteRawTag(26);
        output.WriteBytes(ClientId);
      }
      if (HasClientName) {
        output.WriteRawTag(34);
        output.WriteString(ClientName);
      }
      // The nested message is written whenever it is non-null, even if it is empty, so an empty
      // address still appears on the wire.
      if (clientIp_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ClientIp);
      }
      if (HasDetachServerName) {
        output.WriteRawTag(50);
        output.WriteString(DetachServerName);
      }
      if (HasClusterName) {
        output.WriteRawTag(58);
        output.WriteString(ClusterName);
      }
      // Unknown fields go out after all known fields, keeping data this type cannot read when the
      // message is passed on.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // This method must count exactly what InternalWriteTo emits, field for field, so any change
      // to one needs the same change in the other.
      if (HasUserId) {
        // Adds 1 for the tag, since every tag here is below 128 and fits in one varint byte, plus
        // the length prefix and payload; a 3-byte user id costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserId);
      }
      if (HasUserName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HasClientId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ClientId);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (clientIp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
      }
      if (HasDetachServerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DetachServerName);
      }
      if (HasClusterName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClusterName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EventUserClusterDetachSuccess other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in the source overwrite this message; fields the source leaves unset
      // keep their current values here.
      if (other.HasUserId) {
        UserId = other.UserId;
      }
      if (other.HasUserName) {
        UserName = other.UserName;
      }
      if (other.HasClientId) {
        ClientId = other.ClientId;
      }
      if (other.HasClientName) {
        ClientName = other.ClientName;
      }
      if (other.clientIp_ != null) {
        // The nested message is created only when missing and is then merged field by field, so
        // existing address data is combined with the source rather than replaced.
        if (clientIp_ == null) {
          ClientIp = new global::Pb.Net.AddrIp();
        }
        ClientIp.MergeFrom(other.ClientIp);
      }
      if (other.HasDetachServerName) {
        DetachServerName = other.DetachServerName;
      }
      if (other.HasClusterName) {
        ClusterName = other.ClusterName;
      }
      // Appends the source's unknown fields to this message's own set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes back into InternalMergeFrom below, which does the actual field
      // dispatch.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the fields read are merged
      // into whatever this instance already holds.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Catches any tag not listed below, including a known field number with an unexpected
            // wire type, such as 8 for field 1 as a varint, and keeps it as an unknown field
            // instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a tag appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            UserId = input.ReadBytes();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            ClientId = input.ReadBytes();
            break;
          }
          case 34: {
            ClientName = input.ReadString();
            break;
          }
          case 42: {
            // A repeated client_ip tag merges into the address already read instead of replacing
            // it, which matches the behaviour of the object-level MergeFrom.
            if (clientIp_ == null) {
              ClientIp = new global::Pb.Net.AddrIp();
            }
            input.ReadMessage(ClientIp);
            break;
          }
          case 50: {
            // Goes through the null-checking setter, which is safe here because ReadString returns
            // a string, never null.
            DetachServerName = input.ReadString();
            break;
          }
          case 58: {
            ClusterName = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
