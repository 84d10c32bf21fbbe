/*
 * Defines two protobuf message classes for discovery. BodyProbe carries repeated type strings, an
 * optional scope-matching-rule string with explicit presence, and repeated scope strings;
 * BodyResolve carries one optional NodeReference sub-message. Parsing runs from the parser through
 * MergeFrom into InternalMergeFrom, which reads tags until the input ends and dispatches on each
 * one. Writing runs from WriteTo into InternalWriteTo, and CalculateSize must count exactly the
 * bytes InternalWriteTo emits. Tags neither class recognizes are kept in _unknownFields, written
 * back out, and included in equality, hashing and cloning.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using Messages = global::Pb;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sys = global::System;

namespace Pb.CmnSys.Discovery {

  public sealed class BodyProbe : pb::IMessage<BodyProbe>, pb::IBufferMessage {
    /// <summary>
    /// The factory yields an empty instance, which parsing then fills by merging the input into it.
    /// </summary>
    private static readonly pb::MessageParser<BodyProbe> _parser = new pb::MessageParser<BodyProbe>(() => new BodyProbe());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; null stands for no unknown
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BodyProbe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the discovery descriptor's message list, so it must
      // move if messages are reordered in the schema.
      get { return global::Pb.CmnSys.Discovery.CmnSysDiscoveryReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyProbe() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyProbe(BodyProbe other) : this() {
      // Copies the list rather than sharing it, so later edits to either message's repeated fields
      // don't affect the other.
      types_ = other.types_.Clone();
      // Copies null as well, so an unset rule stays unset in the copy.
      scopeMatchingRule_ = other.scopeMatchingRule_;
      scopes_ = other.scopes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyProbe Clone() {
      return new BodyProbe(this);
    }

    /// <summary>Field number for the "types" field.</summary>
    public const int Types_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by three, ORed with wire type 2 for length-delimited data
    /// (1*8+2). The same codec drives writing, sizing and reading, so each element gets its own
    /// tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_types_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly and without a setter, so the list is never null; callers change it in place through
    /// the getter.
    /// </summary>
    private readonly pbc::RepeatedField<string> types_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Types_ {
      get { return types_; }
    }

    /// <summary>Field number for the "scope_matching_rule" field.</summary>
    public const int ScopeMatchingRuleFieldNumber = 2;
    private static readonly string ScopeMatchingRuleDefaultValue = "";

    /// <summary>
    /// Null means unset, which is distinct from explicitly set to an empty string.
    /// </summary>
    private string scopeMatchingRule_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ScopeMatchingRule {
      // The getter never returns null: an unset field reads as the empty default.
      get { return scopeMatchingRule_ ?? ScopeMatchingRuleDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException; ClearScopeMatchingRule is the way to unset
        // the field. Assigning an empty string marks the field present.
        scopeMatchingRule_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "scope_matching_rule" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasScopeMatchingRule {
      // Presence is a null check alone, so an explicit empty string counts as set and is
      // serialized.
      get { return scopeMatchingRule_ != null; }
    }
    /// <summary>Clears the value of the "scope_matching_rule" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearScopeMatchingRule() {
      scopeMatchingRule_ = null;
    }

    /// <summary>Field number for the "scopes" field.</summary>
    public const int ScopesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3*8+2).
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_scopes_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> scopes_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Scopes {
      get { return scopes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and null compares unequal.
      return Equals(other as BodyProbe);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BodyProbe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated fields compare element by element in order, so the same strings in a different
      // order are unequal.
      if(!types_.Equals(other.types_)) return false;
      if (ScopeMatchingRule != other.ScopeMatchingRule) return false;
      if(!scopes_.Equals(other.scopes_)) return false;
      // Unknown fields take part in equality, so two messages whose known fields match but whose
      // unknown fields differ are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; the rule contributes only when present.
      int hash = 1;
      hash ^= types_.GetHashCode();
      if (HasScopeMatchingRule) hash ^= ScopeMatchingRule.GetHashCode();
      hash ^= scopes_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands control to InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order; an empty list writes nothing.
      types_.WriteTo(ref output, _repeated_types_codec);
      if (HasScopeMatchingRule) {
        // Tag 18 is field 2 with wire type 2 (2*8+2), followed by the length-prefixed UTF-8
        // string.
        output.WriteRawTag(18);
        output.WriteString(ScopeMatchingRule);
      }
      scopes_.WriteTo(ref output, _repeated_scopes_codec);
      // Unknown fields are appended after the known ones, so a round trip keeps data this class
      // cannot interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += types_.CalculateSize(_repeated_types_codec);
      if (HasScopeMatchingRule) {
        // One byte for tag 18, plus the length prefix and the UTF-8 bytes: for "ab" that is 1 + 1
        // + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScopeMatchingRule);
      }
      size += scopes_.CalculateSize(_repeated_scopes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BodyProbe other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Repeated fields append the other message's items rather than replacing the current ones.
      types_.Add(other.types_);
      // The scalar is overwritten only when the other message has it set; an unset rule there
      // leaves this one unchanged.
      if (other.HasScopeMatchingRule) {
        ScopeMatchingRule = other.ScopeMatchingRule;
      }
      scopes_.Add(other.scopes_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing content without clearing it first, so parsing into a filled
      // instance merges.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag, including a known field number sent with a different wire
            // type, is kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends to the list, so entries split across the input
            // accumulate.
            types_.AddEntriesFrom(ref input, _repeated_types_codec);
            break;
          }
          case 18: {
            // If the field appears more than once, the last value wins.
            ScopeMatchingRule = input.ReadString();
            break;
          }
          case 26: {
            scopes_.AddEntriesFrom(ref input, _repeated_scopes_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class BodyResolve : pb::IMessage<BodyResolve>, pb::IBufferMessage {
    private static readonly pb::MessageParser<BodyResolve> _parser = new pb::MessageParser<BodyResolve>(() => new BodyResolve());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BodyResolve> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is this message's position in the discovery descriptor's message list.
      get { return global::Pb.CmnSys.Discovery.CmnSysDiscoveryReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyResolve() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyResolve(BodyResolve other) : this() {
      // Clones the sub-message deeply, so the copy does not share a mutable NodeReference with the
      // source.
      nodeReference_ = other.nodeReference_ != null ? other.nodeReference_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyResolve Clone() {
      return new BodyResolve(this);
    }

    /// <summary>Field number for the "node_reference" field.</summary>
    public const int NodeReferenceFieldNumber = 1;
    /// <summary>
    /// Null means unset; there is no separate Has property, so presence is the null check used
    /// throughout.
    /// </summary>
    private NodeReference nodeReference_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NodeReference NodeReference {
      get { return nodeReference_; }
      set {
        // Accepts null, which clears the field.
        nodeReference_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as BodyResolve);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BodyResolve other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side, then defers to NodeReference's own equality.
      if (!object.Equals(NodeReference, other.NodeReference)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (nodeReference_ != null) hash ^= NodeReference.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (nodeReference_ != null) {
        // Tag 10 is field 1 with wire type 2, followed by the length-prefixed sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(NodeReference);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (nodeReference_ != null) {
        // One byte for tag 10, plus the length prefix and the sub-message's encoded size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeReference);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BodyResolve other) {
      if (other == null) {
        return;
      }
      // Merges into the existing sub-message instead of replacing it: fields the other side does
      // not set keep their current values, and an empty sub-message is created first if none
      // exists.
      if (other.nodeReference_ != null) {
        if (nodeReference_ == null) {
          NodeReference = new NodeReference();
        }
        NodeReference.MergeFrom(other.NodeReference);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same NodeReference instead of
            // replacing it, matching the object-level MergeFrom above.
            if (nodeReference_ == null) {
              NodeReference = new NodeReference();
            }
            input.ReadMessage(NodeReference);
            break;
          }
        }
      }
    }

  }
}
#endregion Designer generated code
