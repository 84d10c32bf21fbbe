/*
 * Defines two protocol buffer message classes for the Google.Protobuf runtime: a single license
 * record, and a site record that holds a list of those records plus site-wide feature data.
 * Singular fields track whether they are set. Scalars use bits in _hasBits0, while strings, bytes
 * and submessages use a null reference. GetHashCode, CalculateSize, InternalWriteTo and
 * MergeFrom(other) check that presence for singular fields. Parsing goes from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire tags, and writing
 * goes from WriteTo into InternalWriteTo in field-number order. Tags not listed in the switch are
 * kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.LicensingManagement {
#region Messages
public sealed partial class LicensePublicInfo : pb::IMessage<LicensePublicInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not recognise, so a parse followed by a write
    /// keeps them; it stays null until the first unknown tag arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for scalar fields; bit value 1 marks LicenseVersion as set. String and bytes
    /// fields use null for "unset" instead of a bit.
    /// </summary>
    private int _hasBits0;


      /// <summary>
      /// Shared parser whose factory builds an empty message, which ParseFrom then fills through
      /// MergeFrom.
      /// </summary>
      private static readonly pb::MessageParser<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo> _parser = new pb::MessageParser<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo>(() => new global::Pb.CmnSys.LicensingManagement.LicensePublicInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 into the message types of the file descriptor owned by the reflection class; the
      // index must match the order of message declarations in that descriptor.
      get { return global::Pb.CmnSys.LicensingManagement.CmnSysLicensingManagementReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation so reflection code that holds only an IMessage reaches
      // the same static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Partial hook with no body here; if no other part of the class implements it, the compiler
    /// removes the calls.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicensePublicInfo() {
      OnConstruction();
    }

    /// <summary>
    /// Copy constructor used by Clone. A copy runs OnConstruction twice: once through this() and
    /// again after the fields are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicensePublicInfo(LicensePublicInfo other) : this() {
      // Copying the bit field carries over the presence of LicenseVersion together with its value.
      _hasBits0 = other._hasBits0;
      // RepeatedField.Clone produces a new list, so adding to or removing from the copy's list
      // leaves the source list unchanged.
      productKeyFeaturesState_ = other.productKeyFeaturesState_.Clone();
      licenseServerMappingId_ = other.licenseServerMappingId_;
      // The submessage is cloned so the copy and the source do not share a mutable ExpiryState; a
      // null value stays null, meaning unset.
      expiryState_ = other.expiryState_ != null ? other.expiryState_.Clone() : null;
      licenseVersion_ = other.licenseVersion_;
      // ByteString and string are immutable, so the reference is assigned directly and a null
      // (unset) value carries over as unset.
      serverUuid_ = other.serverUuid_;
      // UnknownFieldSet.Clone accepts null, so a message with no unknown fields produces a copy
      // with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicensePublicInfo Clone() {
      // Deep copy through the copy constructor; the result compares equal to this message under
      // Equals.
      return new LicensePublicInfo(this);
    }

    /// <summary>Field number for the "productKeyFeaturesState" field.</summary>
    public const int ProductKeyFeaturesStateFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is field number 1 shifted left three bits plus wire
    /// type 2 (length-delimited). Each element is written as its own tagged, length-prefixed
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.LicensingManagement.ProductKeyFeaturesState> _repeated_productKeyFeaturesState_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.LicensingManagement.ProductKeyFeaturesState.Parser);
    /// <summary>
    /// Readonly and never null, so the list is changed in place rather than replaced; an empty list
    /// writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.ProductKeyFeaturesState> productKeyFeaturesState_ = new pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.ProductKeyFeaturesState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.ProductKeyFeaturesState> ProductKeyFeaturesState {
      get { return productKeyFeaturesState_; }
    }

    /// <summary>Field number for the "licenseServerMappingId" field.</summary>
    public const int LicenseServerMappingIdFieldNumber = 2;
    /// <summary>
    /// Value the getter returns while the field is unset.
    /// </summary>
    private static readonly string LicenseServerMappingIdDefaultValue = "";

    /// <summary>
    /// Null means unset; an empty string set explicitly still counts as present and is written.
    /// </summary>
    private string licenseServerMappingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LicenseServerMappingId {
      // Returns "" when unset, so callers never see null, but only HasLicenseServerMappingId tells
      // an unset field from one set to "".
      get { return licenseServerMappingId_ ?? LicenseServerMappingIdDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException; use ClearLicenseServerMappingId to unset
        // the field.
        licenseServerMappingId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "licenseServerMappingId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLicenseServerMappingId {
      // Presence is the null check on the backing field, not a comparison with "".
      get { return licenseServerMappingId_ != null; }
    }
    /// <summary>Clears the value of the "licenseServerMappingId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLicenseServerMappingId() {
      // Resets presence by nulling the field; the getter then returns the default "" again.
      licenseServerMappingId_ = null;
    }

    /// <summary>Field number for the "expiryState" field.</summary>
    public const int ExpiryStateFieldNumber = 3;
    /// <summary>
    /// Null means absent. The setter accepts null, which clears the field, and writing or sizing
    /// skips it.
    /// </summary>
    private global::Pb.CmnSys.LicensingManagement.ExpiryState expiryState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.LicensingManagement.ExpiryState ExpiryState {
      get { return expiryState_; }
      set {
        // Stores the reference without copying, so later changes to the assigned object show
        // through this message.
        expiryState_ = value;
      }
    }

    /// <summary>Field number for the "licenseVersion" field.</summary>
    public const int LicenseVersionFieldNumber = 4;
    /// <summary>
    /// Value the getter returns when bit 1 of _hasBits0 is clear.
    /// </summary>
    private static readonly long LicenseVersionDefaultValue = 0L;

    /// <summary>
    /// Its content only counts while bit 1 is set; ClearLicenseVersion leaves a stale value here
    /// that the getter hides.
    /// </summary>
    private long licenseVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long LicenseVersion {
      // Returns the stored value only if bit 1 is set. After ClearLicenseVersion the getter
      // returns 0 even though licenseVersion_ still holds the old number.
      get { if ((_hasBits0 & 1) != 0) { return licenseVersion_; } else { return LicenseVersionDefaultValue; } }
      set {
        // Setting any value, including 0, marks the field present, so an explicit 0 is still
        // written to the wire.
        _hasBits0 |= 1;
        licenseVersion_ = value;
      }
    }
    /// <summary>Gets whether the "licenseVersion" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLicenseVersion {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "licenseVersion" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLicenseVersion() {
      // Clears only bit 1; the other bits of _hasBits0 remain available to other presence flags.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "serverUuid" field.</summary>
    public const int ServerUuidFieldNumber = 5;
    /// <summary>
    /// Value the getter returns when no UUID bytes have been set.
    /// </summary>
    private static readonly pb::ByteString ServerUuidDefaultValue = pb::ByteString.Empty;

    /// <summary>
    /// Null means unset, as with the string field; an empty ByteString that was set explicitly is
    /// present.
    /// </summary>
    private pb::ByteString serverUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ServerUuid {
      // Falls back to ByteString.Empty, so reading an unset field gives zero bytes rather than
      // null.
      get { return serverUuid_ ?? ServerUuidDefaultValue; }
      set {
        // Null is rejected; ClearServerUuid is the way to unset the field.
        serverUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "serverUuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasServerUuid {
      get { return serverUuid_ != null; }
    }
    /// <summary>Clears the value of the "serverUuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearServerUuid() {
      serverUuid_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-LicensePublicInfo argument turns into null through as, and the typed overload
      // returns false for it.
      return Equals(other as LicensePublicInfo);
    }

    /// <summary>
    /// Compares field by field through the getters, so an unset scalar compares equal to one
    /// explicitly set to its default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LicensePublicInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so the same records
      // in a different order are not equal.
      if(!productKeyFeaturesState_.Equals(other.productKeyFeaturesState_)) return false;
      if (LicenseServerMappingId != other.LicenseServerMappingId) return false;
      // object.Equals treats two null submessages as equal and a null against a non-null one as
      // different.
      if (!object.Equals(ExpiryState, other.ExpiryState)) return false;
      if (LicenseVersion != other.LicenseVersion) return false;
      if (ServerUuid != other.ServerUuid) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // tags compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each present field's hash; singular fields that are unset
      // contribute nothing.
      int hash = 1;
      // The repeated field always contributes, including an empty list.
      hash ^= productKeyFeaturesState_.GetHashCode();
      if (HasLicenseServerMappingId) hash ^= LicenseServerMappingId.GetHashCode();
      if (expiryState_ != null) hash ^= ExpiryState.GetHashCode();
      if (HasLicenseVersion) hash ^= LicenseVersion.GetHashCode();
      if (HasServerUuid) hash ^= ServerUuid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic text of the message rather than its binary encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the output stream, which calls back into InternalWriteTo with a
      // write context.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Field 1 is written first. Each element gets tag 10 and a length prefix, and an empty list
      // writes no bytes.
      productKeyFeaturesState_.WriteTo(ref output, _repeated_productKeyFeaturesState_codec);
      if (HasLicenseServerMappingId) {
        // 18 is field 2 with wire type 2: (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(LicenseServerMappingId);
      }
      if (expiryState_ != null) {
        // 26 is field 3 with wire type 2. WriteMessage writes the submessage length before its
        // bytes.
        output.WriteRawTag(26);
        output.WriteMessage(ExpiryState);
      }
      if (HasLicenseVersion) {
        // 32 is field 4 with wire type 0 (varint). A negative value takes the full 10-byte varint.
        output.WriteRawTag(32);
        output.WriteInt64(LicenseVersion);
      }
      if (HasServerUuid) {
        // 42 is field 5 with wire type 2; WriteBytes writes a length prefix and then the raw
        // bytes.
        output.WriteRawTag(42);
        output.WriteBytes(ServerUuid);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after the known fields in number order.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly the bytes InternalWriteTo produces, because callers size buffers
      // and length prefixes from this value.
      int size = 0;
      // Includes one tag byte plus the length prefix and body for each element.
      size += productKeyFeaturesState_.CalculateSize(_repeated_productKeyFeaturesState_codec);
      if (HasLicenseServerMappingId) {
        // The 1 is the single tag byte, which suffices because field numbers up to 15 fit one
        // byte. For "abc" this gives 1 + 1 length byte + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LicenseServerMappingId);
      }
      if (expiryState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpiryState);
      }
      if (HasLicenseVersion) {
        // Example: LicenseVersion 300 is a two-byte varint, so the field takes 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LicenseVersion);
      }
      if (HasServerUuid) {
        // ComputeBytesSize includes the length prefix, so 16 bytes of UUID give 1 + 1 + 16 = 18.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerUuid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LicensePublicInfo other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Repeated entries are appended after the existing ones, not replacing them, so merging a
      // message into itself doubles the list.
      productKeyFeaturesState_.Add(other.productKeyFeaturesState_);
      // Only fields set in other overwrite; unset fields in other leave this message's values as
      // they are.
      if (other.HasLicenseServerMappingId) {
        LicenseServerMappingId = other.LicenseServerMappingId;
      }
      if (other.expiryState_ != null) {
        // Creates an empty target before merging so a null local submessage is filled from other's
        // instead of being shared by reference.
        if (expiryState_ == null) {
          ExpiryState = new global::Pb.CmnSys.LicensingManagement.ExpiryState();
        }
        // Merges recursively, so ExpiryState fields set only on this side survive.
        ExpiryState.MergeFrom(other.ExpiryState);
      }
      if (other.HasLicenseVersion) {
        LicenseVersion = other.LicenseVersion;
      }
      if (other.HasServerUuid) {
        ServerUuid = other.ServerUuid;
      }
      // Appends other's unknown fields to this message's set, creating one if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Entry point for parsing a stream; the stream calls back into InternalMergeFrom with a
      // parse context.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of an enclosing length limit,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number with an unexpected wire
            // type, is stored as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends one parsed ProductKeyFeaturesState.
            productKeyFeaturesState_.AddEntriesFrom(ref input, _repeated_productKeyFeaturesState_codec);
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 overwrites the earlier one, so the last value in
            // the stream wins.
            LicenseServerMappingId = input.ReadString();
            break;
          }
          case 26: {
            // ReadMessage merges into an existing instance, so several occurrences of field 3
            // combine rather than replace each other.
            if (expiryState_ == null) {
              ExpiryState = new global::Pb.CmnSys.LicensingManagement.ExpiryState();
            }
            input.ReadMessage(ExpiryState);
            break;
          }
          case 32: {
            // Going through the setter sets bit 1, so a parsed 0 still reads as present.
            LicenseVersion = input.ReadInt64();
            break;
          }
          case 42: {
            // Like the string field, the last occurrence in the input wins.
            ServerUuid = input.ReadBytes();
            break;
          }
        }
      }
    }
}

public sealed partial class SiteLicensePublicInfo : pb::IMessage<SiteLicensePublicInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds unrecognised tags from parsing so they survive a later write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: value 1 marks IsEligibleForDemo and value 2 marks TargetServerClass.
    /// </summary>
    private int _hasBits0;


      /// <summary>
      /// Shared parser whose factory creates an empty SiteLicensePublicInfo to parse into.
      /// </summary>
      private static readonly pb::MessageParser<global::Pb.CmnSys.LicensingManagement.SiteLicensePublicInfo> _parser = new pb::MessageParser<global::Pb.CmnSys.LicensingManagement.SiteLicensePublicInfo>(() => new global::Pb.CmnSys.LicensingManagement.SiteLicensePublicInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<global::Pb.CmnSys.LicensingManagement.SiteLicensePublicInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 into the file descriptor's message types; it must match the declaration order in
      // that descriptor.
      get { return global::Pb.CmnSys.LicensingManagement.CmnSysLicensingManagementReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Partial hook; as in the other message, a copy runs it twice.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLicensePublicInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLicensePublicInfo(SiteLicensePublicInfo other) : this() {
      // Copies both presence bits along with the values in the lines below.
      _hasBits0 = other._hasBits0;
      // Clones the list of license records, so changes to the copy's list leave the source list
      // unchanged.
      licInfos_ = other.licInfos_.Clone();
      isEligibleForDemo_ = other.isEligibleForDemo_;
      // The two submessages are cloned when present so the copy owns its own instances; null stays
      // null.
      siteWideFeatureUsage_ = other.siteWideFeatureUsage_ != null ? other.siteWideFeatureUsage_.Clone() : null;
      targetServerClass_ = other.targetServerClass_;
      applicableFeatures_ = other.applicableFeatures_ != null ? other.applicableFeatures_.Clone() : null;
      // The integration feature list is cloned the same way as licInfos_.
      applicableIntegrationFeatures_ = other.applicableIntegrationFeatures_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteLicensePublicInfo Clone() {
      // Deep copy through the copy constructor.
      return new SiteLicensePublicInfo(this);
    }

    /// <summary>Field number for the "licInfos" field.</summary>
    public const int LicInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 for field 1. Each element is a complete LicensePublicInfo, written with its own
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo> _repeated_licInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Pb.CmnSys.LicensingManagement.LicensePublicInfo.Parser);
    /// <summary>
    /// Never null; callers change the list through the LicInfos getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo> licInfos_ = new pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.LicensingManagement.LicensePublicInfo> LicInfos {
      get { return licInfos_; }
    }

    /// <summary>Field number for the "isEligibleForDemo" field.</summary>
    public const int IsEligibleForDemoFieldNumber = 2;
    /// <summary>
    /// Value reported while bit 1 of _hasBits0 is clear.
    /// </summary>
    private static readonly bool IsEligibleForDemoDefaultValue = false;

    private bool isEligibleForDemo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsEligibleForDemo {
      // An explicit false set by the setter is present and is written, while an unset field reads
      // false as well.
      get { if ((_hasBits0 & 1) != 0) { return isEligibleForDemo_; } else { return IsEligibleForDemoDefaultValue; } }
      set {
        // Bit 1 is this field's own presence flag; TargetServerClass uses bit 2.
        _hasBits0 |= 1;
        isEligibleForDemo_ = value;
      }
    }
    /// <summary>Gets whether the "isEligibleForDemo" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsEligibleForDemo {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "isEligibleForDemo" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsEligibleForDemo() {
      // Clears only bit 1 and leaves TargetServerClass presence in bit 2 untouched.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "siteWideFeatureUsage" field.</summary>
    public const int SiteWideFeatureUsageFieldNumber = 3;
    /// <summary>
    /// Null means absent; the setter stores the given reference without copying it.
    /// </summary>
    private global::Pb.CmnSys.Licensing.LicenseFeatures siteWideFeatureUsage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Licensing.LicenseFeatures SiteWideFeatureUsage {
      get { return siteWideFeatureUsage_; }
      set {
        siteWideFeatureUsage_ = value;
      }
    }

    /// <summary>Field number for the "targetServerClass" field.</summary>
    public const int TargetServerClassFieldNumber = 4;
    /// <summary>
    /// Value the getter returns while bit 2 is clear.
    /// </summary>
    private static readonly uint TargetServerClassDefaultValue = 0;

    private uint targetServerClass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TargetServerClass {
      // Checks bit 2, so clearing IsEligibleForDemo does not affect this field.
      get { if ((_hasBits0 & 2) != 0) { return targetServerClass_; } else { return TargetServerClassDefaultValue; } }
      set {
        // Setting 0 still marks the field present, and it is then written as tag 32 with a
        // one-byte varint.
        _hasBits0 |= 2;
        targetServerClass_ = value;
      }
    }
    /// <summary>Gets whether the "targetServerClass" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTargetServerClass {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "targetServerClass" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTargetServerClass() {
      // Clears bit 2 only; the stored number remains but is hidden by the getter.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "applicableFeatures" field.</summary>
    public const int ApplicableFeaturesFieldNumber = 5;
    /// <summary>
    /// Null means absent; the setter takes any reference, including null.
    /// </summary>
    private global::Pb.CmnSys.Licensing.FeaturesBlocks applicableFeatures_;
    /// <summary>
    /// reflects permissions of this particular appliance. Might evolve to array for routers containing many virtual router contexts each having own
    /// capabilities.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Licensing.FeaturesBlocks ApplicableFeatures {
      get { return applicableFeatures_; }
      set {
        applicableFeatures_ = value;
      }
    }

    /// <summary>Field number for the "applicableIntegrationFeatures" field.</summary>
    public const int ApplicableIntegrationFeaturesFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2: (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Licensing.IntegrationFeature> _repeated_applicableIntegrationFeatures_codec
        = pb::FieldCodec.ForMessage(50, global::Pb.CmnSys.Licensing.IntegrationFeature.Parser);
    /// <summary>
    /// Never null; empty by default and written only when it has entries.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature> applicableIntegrationFeatures_ = new pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature> ApplicableIntegrationFeatures {
      get { return applicableIntegrationFeatures_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-matching types become null and compare unequal.
      return Equals(other as SiteLicensePublicInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SiteLicensePublicInfo other) {
      // Equality covers every field through its getter, then the unknown fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match in length, order and element equality; element equality runs
      // LicensePublicInfo.Equals for each entry.
      if(!licInfos_.Equals(other.licInfos_)) return false;
      if (IsEligibleForDemo != other.IsEligibleForDemo) return false;
      if (!object.Equals(SiteWideFeatureUsage, other.SiteWideFeatureUsage)) return false;
      if (TargetServerClass != other.TargetServerClass) return false;
      if (!object.Equals(ApplicableFeatures, other.ApplicableFeatures)) return false;
      // The integration feature list is compared in order, like licInfos_.
      if(!applicableIntegrationFeatures_.Equals(other.applicableIntegrationFeatures_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the present fields' hashes, starting from 1; both repeated fields always
      // contribute.
      int hash = 1;
      hash ^= licInfos_.GetHashCode();
      if (HasIsEligibleForDemo) hash ^= IsEligibleForDemo.GetHashCode();
      if (siteWideFeatureUsage_ != null) hash ^= SiteWideFeatureUsage.GetHashCode();
      if (HasTargetServerClass) hash ^= TargetServerClass.GetHashCode();
      if (applicableFeatures_ != null) hash ^= ApplicableFeatures.GetHashCode();
      hash ^= applicableIntegrationFeatures_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes through the output stream, which calls back into InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Field 1 first; each license record is written with tag 10 and a length prefix.
      licInfos_.WriteTo(ref output, _repeated_licInfos_codec);
      if (HasIsEligibleForDemo) {
        // 16 is field 2 with wire type 0, followed by a one-byte bool.
        output.WriteRawTag(16);
        output.WriteBool(IsEligibleForDemo);
      }
      if (siteWideFeatureUsage_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SiteWideFeatureUsage);
      }
      if (HasTargetServerClass) {
        // 32 is field 4 as a varint; values from 128 upward take more than one byte.
        output.WriteRawTag(32);
        output.WriteUInt32(TargetServerClass);
      }
      if (applicableFeatures_ != null) {
        // 42 is field 5 with wire type 2; the submessage is length-prefixed.
        output.WriteRawTag(42);
        output.WriteMessage(ApplicableFeatures);
      }
      // Field 6 goes last among known fields, after field 5, to keep number order.
      applicableIntegrationFeatures_.WriteTo(ref output, _repeated_applicableIntegrationFeatures_codec);
      if (_unknownFields != null) {
        // Unknown fields are appended after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must equal the byte count InternalWriteTo produces.
      int size = 0;
      size += licInfos_.CalculateSize(_repeated_licInfos_codec);
      if (HasIsEligibleForDemo) {
        // One tag byte plus one byte for the bool value, whichever value it holds.
        size += 1 + 1;
      }
      if (siteWideFeatureUsage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SiteWideFeatureUsage);
      }
      if (HasTargetServerClass) {
        // Example: TargetServerClass 200 needs a two-byte varint, so the field adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TargetServerClass);
      }
      if (applicableFeatures_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplicableFeatures);
      }
      // Each integration feature adds its one-byte tag, its length prefix and its body.
      size += applicableIntegrationFeatures_.CalculateSize(_repeated_applicableIntegrationFeatures_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SiteLicensePublicInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Appends other's license records after the existing ones; duplicates are not removed.
      licInfos_.Add(other.licInfos_);
      if (other.HasIsEligibleForDemo) {
        IsEligibleForDemo = other.IsEligibleForDemo;
      }
      if (other.siteWideFeatureUsage_ != null) {
        if (siteWideFeatureUsage_ == null) {
          // An empty target is created first so other's submessage is merged in rather than
          // shared.
          SiteWideFeatureUsage = new global::Pb.CmnSys.Licensing.LicenseFeatures();
        }
        SiteWideFeatureUsage.MergeFrom(other.SiteWideFeatureUsage);
      }
      if (other.HasTargetServerClass) {
        // Copied only when set in other, so an unset TargetServerClass there leaves the local
        // value.
        TargetServerClass = other.TargetServerClass;
      }
      if (other.applicableFeatures_ != null) {
        if (applicableFeatures_ == null) {
          // Same merge pattern as SiteWideFeatureUsage: create an empty target if needed, then
          // merge recursively.
          ApplicableFeatures = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
        }
        ApplicableFeatures.MergeFrom(other.ApplicableFeatures);
      }
      // Integration features are appended the same way as licInfos_.
      applicableIntegrationFeatures_.Add(other.applicableIntegrationFeatures_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing entry point; the stream calls InternalMergeFrom with a parse context.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Runs until ReadTag returns 0 at the end of input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not handled below, including known numbers with an unexpected wire type, are
            // kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag 10 appends one parsed LicensePublicInfo to the list.
            licInfos_.AddEntriesFrom(ref input, _repeated_licInfos_codec);
            break;
          }
          case 16: {
            // Uses the setter, so a parsed false still sets presence bit 1.
            IsEligibleForDemo = input.ReadBool();
            break;
          }
          case 26: {
            // Several occurrences of field 3 merge into one instance instead of replacing it.
            if (siteWideFeatureUsage_ == null) {
              SiteWideFeatureUsage = new global::Pb.CmnSys.Licensing.LicenseFeatures();
            }
            input.ReadMessage(SiteWideFeatureUsage);
            break;
          }
          case 32: {
            // The last occurrence of field 4 in the input wins.
            TargetServerClass = input.ReadUInt32();
            break;
          }
          case 42: {
            // Like field 3, repeated occurrences of field 5 merge into the same FeaturesBlocks.
            if (applicableFeatures_ == null) {
              ApplicableFeatures = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
            }
            input.ReadMessage(ApplicableFeatures);
            break;
          }
          case 50: {
            // Each tag 50 appends one IntegrationFeature.
            applicableIntegrationFeatures_.AddEntriesFrom(ref input, _repeated_applicableIntegrationFeatures_codec);
            break;
          }
        }
      }
    }
}

#endregion

}

#endregion Designer generated code
