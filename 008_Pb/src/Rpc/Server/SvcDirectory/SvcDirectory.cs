/*
 * Defines four protocol-buffer message types: an empty keep-alive request, a keep-alive response
 * carrying two repeated lists (byte-string view ids and unsigned versions), a query request
 * carrying repeated path strings, and a query response carrying repeated directory entry messages.
 * Each class follows the same shape. A shared static parser builds fresh instances.
 * MergeFrom(CodedInputStream) runs through ReadRawMessage into InternalMergeFrom, and WriteTo runs
 * through WriteRawMessage into InternalWriteTo. Tags a type does not recognise are kept in an
 * unknown-field set, written back after the known fields and counted in equality, hashing and
 * size. Descriptors are looked up by index in the shared reflection class, so those indices must
 * match the message order there.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.Server.SvcDirectory {

  // @@protoc_insertion_point(messages)
  #region Messages
  public sealed class KeepAliveReq : pb::IMessage<KeepAliveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser per type, shared by all callers; its factory lambda gives each parse a new empty
    /// KeepAliveReq, so separate parse results do not share an instance.
    /// </summary>
    private static readonly pb::MessageParser<KeepAliveReq> _parser = new pb::MessageParser<KeepAliveReq>(() => new KeepAliveReq());
    /// <summary>
    /// Holds fields read from the wire that this type has no member for; it stays null until the
    /// first such field arrives, which is why every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<KeepAliveReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 selects this message's descriptor from the file-level descriptor; the sibling
      // classes use 13, 14 and 15, so a reordering of messages in the schema has to be reflected
      // in all four indices or reflection and JSON output would describe the wrong type.
      get { return global::Pb.Rpc.Server.SvcDirectory.CmnServSvcDirectoryReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reaches the same static
      // descriptor as code holding the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveReq(KeepAliveReq other) : this() {
      // The type declares no fields, so copying consists only of cloning the unknown-field set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveReq Clone() {
      return new KeepAliveReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeepAliveReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(KeepAliveReq other) {
      // A null argument compares unequal; the reference check after it short-circuits comparing an
      // instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two requests are equal exactly when their unknown-field sets are
      // equal; static object.Equals treats two nulls as equal, so two freshly constructed requests
      // compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the unknown-field hash only when one exists, so every request
      // without unknown fields hashes to 1, consistent with Equals treating them all as equal.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logs and debugging; it is not the wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which calls InternalWriteTo below through
      // IBufferMessage.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Only preserved unknown fields are ever written, so a plain request serializes to zero
      // bytes, matching CalculateSize returning 0 in that case.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(KeepAliveReq other) {
      // Merging null is a silent no-op, not an error.
      if (other == null) {
        return;
      }
      // Combines the other message's unknown fields into this one's; the result is stored back
      // because the merge may produce a new set when this one was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Existing content is kept and the stream's fields are merged into it; callers wanting a
      // fresh result should start from a new instance or the static Parser.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; every tag read here goes
      // to the unknown-field set because the type declares none.
      while ((tag = input.ReadTag()) != 0) {
        // MergeFieldFrom reads the value belonging to the tag just consumed by ReadTag, so the
        // read and this call must stay paired inside the loop.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
  }

  /// <summary>
  /// Keep-alive reply carrying two repeated lists, view ids as raw bytes and versions as unsigned
  /// integers, plus any unknown fields.
  /// </summary>
  public sealed class KeepAliveRsp : pb::IMessage<KeepAliveRsp>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<KeepAliveRsp> _parser = new pb::MessageParser<KeepAliveRsp>(() => new KeepAliveRsp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<KeepAliveRsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13, the descriptor right after KeepAliveReq's 12.
      get { return global::Pb.Rpc.Server.SvcDirectory.CmnServSvcDirectoryReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Both lists are created once and are only reassigned in the copy constructor; callers fill
    /// them through the read-only properties. Nothing in this class ties the two lengths together,
    /// so a message may carry three view ids and one version.
    /// </summary>
    private readonly pbc::RepeatedField<pb::ByteString> viewIds_ = new pbc::RepeatedField<pb::ByteString>();
    private readonly pbc::RepeatedField<uint> versions_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveRsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveRsp(KeepAliveRsp other) : this() {
      // The copy constructor replaces the freshly made lists with clones, so adding to the clone's
      // lists does not add to the source's lists.
      viewIds_ = other.viewIds_.Clone();
      versions_ = other.versions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public KeepAliveRsp Clone() {
      return new KeepAliveRsp(this);
    }

    /// <summary>Field number for the "view_ids" field.</summary>
    public const int ViewIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each view id is written as its own
    /// length-delimited entry: a 3-byte id costs 1 tag byte + 1 length byte + 3 data bytes = 5
    /// bytes.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_viewIds_codec
        = pb::FieldCodec.ForBytes(10);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<pb::ByteString> ViewIds {
      // The property exposes the list itself; callers change its contents but cannot swap in
      // another list.
      get { return viewIds_; }
    }

    /// <summary>Field number for the "versions" field.</summary>
    public const int VersionsFieldNumber = 2;
    /// <summary>
    /// Tag 16 is field 2 with varint wire type (2 &lt;&lt; 3 | 0), so versions are written one tag
    /// per value rather than packed. For [1, 300], 1 takes one varint byte and 300 takes two, so
    /// with a one-byte tag before each value the field costs 2 + 3 = 5 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_versions_codec
        = pb::FieldCodec.ForUInt32(16);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> Versions {
      get { return versions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeepAliveRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(KeepAliveRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so view ids [a, b] and [b, a] make two
      // responses unequal; the method returns at the first list that differs.
      if(!viewIds_.Equals(other.viewIds_)) return false;
      if(!versions_.Equals(other.versions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // The two lists are never null, so their hashes are always mixed in; the unknown-field hash
      // is added only when that set exists.
      int hash = 1;
      hash ^= viewIds_.GetHashCode();
      hash ^= versions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes all view ids, then all versions, then unknown fields; the parser does not depend on
      // this order because each tag selects its own branch.
      viewIds_.WriteTo(ref output, _repeated_viewIds_codec);
      versions_.WriteTo(ref output, _repeated_versions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // The size sum mirrors InternalWriteTo term for term, so the reported size equals the bytes
      // written. Changing one method without the other would make buffers sized from CalculateSize
      // wrong.
      size += viewIds_.CalculateSize(_repeated_viewIds_codec);
      size += versions_.CalculateSize(_repeated_versions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(KeepAliveRsp other) {
      if (other == null) {
        return;
      }
      // Merging appends and never replaces: view ids [a] merged with [b] become [a, b], and
      // versions grow the same way, so merging the same message twice duplicates its entries.
      viewIds_.Add(other.viewIds_);
      versions_.Add(other.versions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Each tag is matched whole (field number and wire type together), so a known field number
      // arriving with an unexpected wire type falls to the default branch.
      switch(tag) {
          default:
            // Any tag other than 10, 16 or 18 lands here and is kept for round-tripping.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each occurrence of tag 10 carries one view id and appends it to the list.
          case 10: {
            viewIds_.AddEntriesFrom(ref input, _repeated_viewIds_codec);
            break;
          }
          // Both encodings of field 2 are accepted. Tag 16 is a single unpacked varint, and tag 18
          // (2 << 3 | 2) is a packed, length-delimited run of varints. AddEntriesFrom reads either
          // form, so packed input is understood even though this type writes unpacked.
          case 18:
          case 16: {
            versions_.AddEntriesFrom(ref input, _repeated_versions_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Query request listing the paths whose directory entries are wanted; its only declared field is
  /// a repeated string.
  /// </summary>
  public sealed class QueryEntriesReq : pb::IMessage<QueryEntriesReq>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<QueryEntriesReq> _parser = new pb::MessageParser<QueryEntriesReq>(() => new QueryEntriesReq());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<QueryEntriesReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the shared descriptor's message list.
      get { return global::Pb.Rpc.Server.SvcDirectory.CmnServSvcDirectoryReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Paths in the order they were added or parsed; that order is kept on the wire and in
    /// equality.
    /// </summary>
    private readonly pbc::RepeatedField<string> paths_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesReq(QueryEntriesReq other) : this() {
      // Cloned so that later additions to the copy's paths do not show up in the source.
      paths_ = other.paths_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesReq Clone() {
      return new QueryEntriesReq(this);
    }

    /// <summary>Field number for the "paths" field.</summary>
    public const int PathsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each path is written as UTF-8 with a length prefix, so
    /// "a/b" costs 1 tag byte + 1 length byte + 3 bytes = 5 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_paths_codec
        = pb::FieldCodec.ForString(10);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> Paths {
      get { return paths_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QueryEntriesReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(QueryEntriesReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: paths ["x", "y"] and ["y", "x"] make two requests unequal.
      if(!paths_.Equals(other.paths_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The path list always contributes to the hash; unknown fields do so only when present.
      hash ^= paths_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Paths are written first and unknown fields after them, in the same order CalculateSize
      // counts them.
      paths_.WriteTo(ref output, _repeated_paths_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Must stay in step with InternalWriteTo so the computed size matches the bytes written.
      size += paths_.CalculateSize(_repeated_paths_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(QueryEntriesReq other) {
      if (other == null) {
        return;
      }
      // Appends the other request's paths without removing duplicates: merging ["x"] into ["x"]
      // gives ["x", "x"].
      paths_.Add(other.paths_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the existing paths rather than replacing them, so parsing into a reused
      // instance accumulates paths.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each tag 10 carries one path string and appends it.
          case 10: {
            paths_.AddEntriesFrom(ref input, _repeated_paths_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Query reply holding a repeated list of directory Entry messages plus any unknown fields.
  /// </summary>
  public sealed class QueryEntriesRsp : pb::IMessage<QueryEntriesRsp>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<QueryEntriesRsp> _parser = new pb::MessageParser<QueryEntriesRsp>(() => new QueryEntriesRsp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<QueryEntriesRsp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15, the last of the four messages in this group of the shared descriptor.
      get { return global::Pb.Rpc.Server.SvcDirectory.CmnServSvcDirectoryReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Elements are Entry messages from another namespace; this class only stores, compares and
    /// serializes them.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Directory.Entry> entries_ = new pbc::RepeatedField<global::Pb.CmnSys.Directory.Entry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesRsp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesRsp(QueryEntriesRsp other) : this() {
      // The list is cloned so that changes to the copy's list do not alter the source's list.
      entries_ = other.entries_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public QueryEntriesRsp Clone() {
      return new QueryEntriesRsp(this);
    }

    /// <summary>Field number for the "entries" field.</summary>
    public const int EntriesFieldNumber = 1;
    /// <summary>
    /// ForMessage with tag 10 and Entry's parser makes each entry a nested length-delimited
    /// message: the entry's bytes are prefixed by tag and length, and Entry.Parser decodes them on
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Directory.Entry> _repeated_entries_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.Directory.Entry.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Directory.Entry> Entries {
      get { return entries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QueryEntriesRsp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(QueryEntriesRsp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entry lists compare element by element in order, using each Entry's own equality.
      if(!entries_.Equals(other.entries_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The entry list always contributes to the hash; unknown fields do so only when present.
      hash ^= entries_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each entry is written as tag, length and the entry's serialized bytes, followed by any
      // unknown fields.
      entries_.WriteTo(ref output, _repeated_entries_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each entry's share is its own size plus its tag byte and length prefix, so an entry whose
      // body is 20 bytes adds 1 + 1 + 20 = 22 bytes.
      size += entries_.CalculateSize(_repeated_entries_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(QueryEntriesRsp other) {
      if (other == null) {
        return;
      }
      // Entries from the other response are appended after this one's; nothing is deduplicated or
      // replaced.
      entries_.Add(other.entries_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the existing entries, so parsing into a reused instance adds to what it
      // already holds.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag 10 is one nested Entry; it is parsed with Entry.Parser and appended, so the
            // list keeps wire order.
            entries_.AddEntriesFrom(ref input, _repeated_entries_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
