/*
 * Protocol Buffers message classes for three licensing reference-data messages: a block that pairs
 * an optional server class number with a version and a set of license features, a list of such
 * blocks, and a list of integration identifier strings. Each class serializes through the
 * IBufferMessage pair InternalWriteTo and InternalMergeFrom, reached via WriteTo and
 * MergeFrom(CodedInputStream). CalculateSize must predict exactly the bytes InternalWriteTo emits.
 * The block list writes and parses each element through a static message codec built on
 * FeaturesBlock.Parser, so each element's encoding is handled by FeaturesBlock. Wire fields that
 * are not recognized are kept in an UnknownFieldSet and written back out, so they survive a
 * parse-and-reserialize round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Licensing {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class FeaturesBlock : pb::IMessage<FeaturesBlock>
    , pb::IBufferMessage
{
    /// <summary>
    /// One parser per message type, shared by all callers; its factory builds an empty
    /// FeaturesBlock that parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<FeaturesBlock> _parser = new pb::MessageParser<FeaturesBlock>(() => new FeaturesBlock());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognize; it stays null until the first
    /// one is read or merged, which is why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for fields that have no null state; bit value 1 records whether server_class
    /// was set, so an explicit 0 can be told apart from an absent field when writing.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<FeaturesBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 is this message's position in the descriptor's list of message types and must
      // match the schema's declaration order; the two list messages below use 16 and 17.
      get { return global::Pb.CmnSys.Licensing.CmnSysLicensingReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlock() {
      // Partial hook; if no other part of the class implements it, the call compiles away.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlock(FeaturesBlock other) : this() {
      // Copying the presence bits along with the raw value keeps HasServerClass identical on the
      // copy.
      _hasBits0 = other._hasBits0;
      serverClass_ = other.serverClass_;
      // Sub-messages are cloned rather than shared, so editing the copy's Version or Features
      // leaves the source untouched; null stays null, meaning the field is absent.
      version_ = other.version_ != null ? other.version_.Clone() : null;
      features_ = other.features_ != null ? other.features_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlock Clone() {
      return new FeaturesBlock(this);
    }

    /// <summary>Field number for the "server_class" field.</summary>
    public const int ServerClassFieldNumber = 1;
    /// <summary>
    /// Value the getter reports when the presence bit is clear.
    /// </summary>
    private readonly static uint ServerClassDefaultValue = 0;

    private uint serverClass_;
    /// <summary>
    /// Server Class
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ServerClass {
      // Tests bit 1: when it is clear the stored serverClass_ is ignored, so after
      // ClearServerClass a stale value may remain in the field but is never returned or written.
      get { if ((_hasBits0 & 1) != 0) { return serverClass_; } else { return ServerClassDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field present so it gets serialized; for example,
        // setting ServerClass = 0 on a new block makes CalculateSize return 2 instead of 0.
        _hasBits0 |= 1;
        serverClass_ = value;
      }
    }
    /// <summary>Gets whether the "server_class" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasServerClass {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "server_class" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearServerClass() {
      // Only the presence bit is cleared; the getter then falls back to ServerClassDefaultValue.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    private global::Pb.Eagle.Version version_;
    /// <summary>
    /// Version
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.Eagle.Version Version {
      // Null means the field is absent: InternalWriteTo skips it and CalculateSize counts nothing
      // for it.
      get { return version_; }
      set {
        // Assigning null removes the field; the assigned instance is stored as is, so later
        // changes made through the caller's reference show up in this message.
        version_ = value;
      }
    }

    /// <summary>Field number for the "features" field.</summary>
    public const int FeaturesFieldNumber = 3;
    private global::Pb.CmnSys.Licensing.LicenseFeatures features_;
    /// <summary>
    /// Features
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Pb.CmnSys.Licensing.LicenseFeatures Features {
      get { return features_; }
      set {
        // Same as Version: null removes the field, and the assigned instance is stored without
        // copying.
        features_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for other types and for null, which the typed overload answers
      // with false.
      return Equals(other as FeaturesBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(FeaturesBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so an unset server_class and one explicitly set to 0 compare
      // equal.
      if (ServerClass != other.ServerClass) return false;
      // object.Equals handles null on either side and otherwise calls the sub-message's own
      // Equals, so the comparison is by value, not by reference.
      if (!object.Equals(Version, other.Version)) return false;
      if (!object.Equals(Features, other.Features)) return false;
      // Unknown fields take part too, so two blocks with equal known fields but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field; an explicit 0 server class adds
      // 0u.GetHashCode(), which is 0, so the hash stays consistent with Equals treating unset and
      // 0 alike.
      int hash = 1;
      if (HasServerClass) hash ^= ServerClass.GetHashCode();
      if (version_ != null) hash ^= Version.GetHashCode();
      if (features_ != null) hash ^= Features.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics such as logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through WriteRawMessage, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasServerClass) {
        // Tag 8 is field 1 shifted left by three with wire type 0 (varint): 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(ServerClass);
      }
      if (version_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2; WriteMessage writes
        // the nested length before the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Version);
      }
      if (features_ != null) {
        // Tag 26 is field 3, length-delimited: 3 << 3 | 2.
        output.WriteRawTag(26);
        output.WriteMessage(Features);
      }
      // Unknown fields are written last, after the known fields in ascending field order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because an enclosing message uses this value as
      // its length prefix; a field handled in one method but not the other corrupts the
      // surrounding data.
      int size = 0;
      if (HasServerClass) {
        // The 1 is the single tag byte; a varint takes one byte per seven bits, so ServerClass 5
        // gives 1 + 1 = 2 and 300 gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerClass);
      }
      if (version_ != null) {
        // ComputeMessageSize includes the nested length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (features_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Features);
      }
      // Unknown fields are counted with their original tags, since they are written back
      // unchanged.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(FeaturesBlock other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      if (other.HasServerClass) {
        // A set scalar in other overwrites ours; an unset one leaves ours alone.
        ServerClass = other.ServerClass;
      }
      if (other.version_ != null) {
        // Creates an empty target first so fields can be merged into it; fields of our existing
        // Version that other's does not set are kept.
        if (version_ == null) {
          Version = new global::Pb.Eagle.Version();
        }
        // other.Version is merged into our own instance rather than assigned, so the two blocks
        // keep separate Version objects.
        Version.MergeFrom(other.Version);
      }
      if (other.features_ != null) {
        if (features_ == null) {
          Features = new global::Pb.CmnSys.Licensing.LicenseFeatures();
        }
        Features.MergeFrom(other.Features);
      }
      // Appends other's unknown fields to ours, creating the set if we had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through ReadRawMessage, which calls InternalMergeFrom below; existing field values
      // are merged into, not reset.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with an unexpected wire
            // type, is stored as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Sets the presence bit through the property, so a 0 read from the wire still counts
            // as present.
            ServerClass = input.ReadUInt32();
            break;
          }
          case 18: {
            // If the tag appears more than once, later occurrences are merged into the instance
            // built by the first rather than replacing it.
            if (version_ == null) {
              Version = new global::Pb.Eagle.Version();
            }
            input.ReadMessage(Version);
            break;
          }
          case 26: {
            // Same merge-on-repeat rule as Version.
            if (features_ == null) {
              Features = new global::Pb.CmnSys.Licensing.LicenseFeatures();
            }
            input.ReadMessage(Features);
            break;
          }
        }
      }
    }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class FeaturesBlocks : pb::IMessage<FeaturesBlocks>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser; the factory's empty instance starts with an empty list.
    /// </summary>
    private static readonly pb::MessageParser<FeaturesBlocks> _parser = new pb::MessageParser<FeaturesBlocks>(() => new FeaturesBlocks());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<FeaturesBlocks> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16, the position after FeaturesBlock in the descriptor's message list.
      get { return global::Pb.CmnSys.Licensing.CmnSysLicensingReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlocks() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlocks(FeaturesBlocks other) : this() {
      // The list field is readonly and always initialized, so no null check is needed; Clone gives
      // the copy its own list instance.
      featuresBlocks_ = other.featuresBlocks_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public FeaturesBlocks Clone() {
      return new FeaturesBlocks(this);
    }

    /// <summary>Field number for the "FeaturesBlocks" field.</summary>
    public const int FeaturesBlocks_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2); each element is written as its own
    /// tag, length and body, and parsed with FeaturesBlock.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Licensing.FeaturesBlock> _repeated_featuresBlocks_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.Licensing.FeaturesBlock.Parser);
    /// <summary>
    /// Created once and never replaced; callers change its contents through the property, which has
    /// no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Licensing.FeaturesBlock> featuresBlocks_ = new pbc::RepeatedField<global::Pb.CmnSys.Licensing.FeaturesBlock>();
    /// <summary>
    /// List of FeaturesBlock
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Licensing.FeaturesBlock> FeaturesBlocks_ {
      get { return featuresBlocks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as FeaturesBlocks);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(FeaturesBlocks other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements pairwise in order, so the same
      // blocks in a different order are unequal.
      if(!featuresBlocks_.Equals(other.featuresBlocks_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Always XORed in, even for an empty list, since the list is never null.
      hash ^= featuresBlocks_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing, so an empty message serializes to zero bytes plus any
      // unknown fields.
      featuresBlocks_.WriteTo(ref output, _repeated_featuresBlocks_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body of each element using the same codec as writing,
      // which keeps size and output in step.
      size += featuresBlocks_.CalculateSize(_repeated_featuresBlocks_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(FeaturesBlocks other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after ours; nothing is replaced or deduplicated, so merging a
      // one-block list into a two-block list yields three blocks.
      featuresBlocks_.Add(other.featuresBlocks_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one element; AddEntriesFrom reads the element's
            // length and parses it with the codec's parser.
            featuresBlocks_.AddEntriesFrom(ref input, _repeated_featuresBlocks_codec);
            break;
          }
        }
      }
    }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class IntegrationIdentifierList : pb::IMessage<IntegrationIdentifierList>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser; the factory's empty instance starts with no identifiers.
    /// </summary>
    private static readonly pb::MessageParser<IntegrationIdentifierList> _parser = new pb::MessageParser<IntegrationIdentifierList>(() => new IntegrationIdentifierList());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<IntegrationIdentifierList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17, after the two FeaturesBlock messages.
      get { return global::Pb.CmnSys.Licensing.CmnSysLicensingReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public IntegrationIdentifierList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public IntegrationIdentifierList(IntegrationIdentifierList other) : this() {
      // Clone gives the copy its own list; strings are immutable, so the elements need no copying.
      integrationIdentifier_ = other.integrationIdentifier_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public IntegrationIdentifierList Clone() {
      return new IntegrationIdentifierList(this);
    }

    /// <summary>Field number for the "IntegrationIdentifier" field.</summary>
    public const int IntegrationIdentifierFieldNumber = 1;
    /// <summary>
    /// ForString(10) writes each identifier as tag 10 followed by its UTF-8 byte length and bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_integrationIdentifier_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Never null and never replaced; only its contents change.
    /// </summary>
    private readonly pbc::RepeatedField<string> integrationIdentifier_ = new pbc::RepeatedField<string>();
    /// <summary>
    /// List of `IntegrationIdentifier`s
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> IntegrationIdentifier {
      get { return integrationIdentifier_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as IntegrationIdentifierList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(IntegrationIdentifierList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive, element-by-element comparison using the default string equality, which is
      // ordinal.
      if(!integrationIdentifier_.Equals(other.integrationIdentifier_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= integrationIdentifier_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing; duplicate identifiers are written as given.
      integrationIdentifier_.WriteTo(ref output, _repeated_integrationIdentifier_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as writing, so the computed size matches the bytes produced.
      size += integrationIdentifier_.CalculateSize(_repeated_integrationIdentifier_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(IntegrationIdentifierList other) {
      if (other == null) {
        return;
      }
      // Appends and keeps duplicates; for example, merging ["a"] into ["a"] yields two entries.
      integrationIdentifier_.Add(other.integrationIdentifier_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag 10 adds one string in wire order, after any entries already present.
            integrationIdentifier_.AddEntriesFrom(ref input, _repeated_integrationIdentifier_codec);
            break;
          }
        }
      }
    }

}

#endregion

}

#endregion Designer generated code
