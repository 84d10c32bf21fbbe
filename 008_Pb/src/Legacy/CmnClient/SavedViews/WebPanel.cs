/*
 * Wraps one optional identifier, a Uuid message stored as field 1, as a protocol buffer message
 * and converts it to and from the wire format. Having no scalar fields, it uses no presence bits:
 * the identifier counts as present only when non-null. InternalMergeFrom fills or merges into the
 * identifier and keeps any unrecognized fields, which InternalWriteTo writes back after the
 * identifier. CalculateSize follows the same checks, so the size it reports matches the written
 * bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Legacy.CmnClient.SavedViews {

  public sealed class WebPanel : pb::IMessage<WebPanel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a fresh empty WebPanel made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<WebPanel> _parser = new pb::MessageParser<WebPanel>(() => new WebPanel());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WebPanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 ties this type to its entry in the message list of the file-level descriptor.
      get { return global::Pb.Legacy.CmnClient.SavedViews.LegacyCmnClientSavedViewsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WebPanel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WebPanel(WebPanel other) : this() {
      // The identifier is cloned so the copy and its source do not share it, and a null identifier
      // stays absent.
      webLinkId_ = other.webLinkId_ != null ? other.webLinkId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WebPanel Clone() {
      return new WebPanel(this);
    }

    /// <summary>Field number for the "webLinkId" field.</summary>
    public const int WebLinkIdFieldNumber = 1;
    private global::Pb.Legacy.Eagle.Uuid webLinkId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Legacy.Eagle.Uuid WebLinkId {
      get { return webLinkId_; }
      set {
        // Assigning null removes the field from output, equality and the hash.
        webLinkId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Anything that is not a WebPanel, including null, becomes null here and compares unequal.
      return Equals(other as WebPanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WebPanel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null identifier equals only another null identifier; otherwise the two Uuid messages
      // decide.
      if (!object.Equals(WebLinkId, other.WebLinkId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The hashes of whatever is present are XORed into a start value of 1, so an empty message
      // hashes to 1.
      if (webLinkId_ != null) hash ^= WebLinkId.GetHashCode();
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
      // Hands off to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (webLinkId_ != null) {
        // Tag 10 is field 1 with wire type 2, a length-prefixed nested message.
        output.WriteRawTag(10);
        output.WriteMessage(WebLinkId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (webLinkId_ != null) {
        // The size is one tag byte plus the nested message's size with its length prefix. An empty
        // message with no unknown fields has size 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WebLinkId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WebPanel other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.webLinkId_ != null) {
        // The identifier from other is merged into an existing one rather than replacing it, and a
        // new one is created only when this side has none.
        if (webLinkId_ == null) {
          WebLinkId = new global::Pb.Legacy.Eagle.Uuid();
        }
        WebLinkId.MergeFrom(other.WebLinkId);
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag other than 10, including field 1 with an unexpected wire type, is kept as
            // an unknown field so it survives a rewrite.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the identifier already read.
            if (webLinkId_ == null) {
              WebLinkId = new global::Pb.Legacy.Eagle.Uuid();
            }
            input.ReadMessage(WebLinkId);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
