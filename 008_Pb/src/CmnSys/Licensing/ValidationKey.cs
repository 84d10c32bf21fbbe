/*
 * Defines a licensing protobuf message that holds a list of product key strings, two nested
 * fingerprint messages, and scalar fields for version, server id, type, trial edition and SKU, and
 * converts it to and from the protobuf wire format. Presence is tracked in two ways: the three
 * numeric and enum fields use bits in _hasBits0, while the strings and nested messages count as
 * present when they are non-null. The Has/Clear members, Equals, GetHashCode, the writer, the size
 * calculation and both merge paths all rely on this presence state. A buffer is read through
 * Parser or MergeFrom, which fills fields tag by tag; an instance is written through WriteTo,
 * which emits only present fields in ascending field-number order.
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
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed partial class ValidationKey: pb::IMessage<ValidationKey>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates an empty instance, so parsing through Parser always starts
  /// from default field values.
  /// </summary>
  private static readonly pb::MessageParser<ValidationKey> _parser = new pb::MessageParser<ValidationKey>(() => new ValidationKey());
  /// <summary>
  /// Holds wire fields whose tags this type does not recognize; it stays null until one is read,
  /// and it is written back out so that such data survives a parse and rewrite.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the numeric fields: bit 1 marks Version, bit 2 marks Type and bit 4 marks
  /// TrialLicenseEdition.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ValidationKey> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns entry 0 of the file descriptor's message types, so reordering messages in the schema
    // changes which descriptor this returns.
    get { return global::Pb.CmnSys.Licensing.CmnSysLicensingReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ValidationKey() {
    // Calls the partial hook; if no part of the class implements it, the language drops the call.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ValidationKey(ValidationKey other) : this() {
    // Copying _hasBits0 carries over presence along with the values, so Has* answers on the copy
    // match the source.
    _hasBits0 = other._hasBits0;
    // The list is cloned so that adding to the copy's ProductKeys leaves the source unchanged;
    // nested messages are copied through their own Clone, and strings are shared because they are
    // immutable.
    productKeys_ = other.productKeys_.Clone();
    fingerprint_ = other.fingerprint_ != null ? other.fingerprint_.Clone() : null;
    version_ = other.version_;
    serverId_ = other.serverId_;
    type_ = other.type_;
    trialLicenseEdition_ = other.trialLicenseEdition_;
    sku_ = other.sku_;
    siteFingerprint_ = other.siteFingerprint_ != null ? other.siteFingerprint_.Clone() : null;
    // Unknown fields are cloned as well, so a copy writes the same extra data as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ValidationKey Clone() {
    // Returns a separate instance built by the copy constructor.
    return new ValidationKey(this);
  }

  /// <summary>Field number for the "product_keys" field.</summary>
  public const int ProductKeysFieldNumber = 1;
  /// <summary>
  /// Codec for field 1 with wire tag 10, which is (1 &lt;&lt; 3) | 2, the length-delimited wire
  /// type used for strings.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_productKeys_codec
      = pb::FieldCodec.ForString(10);
  /// <summary>
  /// Readonly and never null, and there is no setter: callers change the contents of the list, and
  /// an empty list means nothing is written for field 1.
  /// </summary>
  private readonly pbc::RepeatedField<string> productKeys_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> ProductKeys {
    get { return productKeys_; }
  }

  /// <summary>Field number for the "fingerprint" field.</summary>
  public const int FingerprintFieldNumber = 2;
  /// <summary>
  /// A null value means the field is absent; the setter accepts null, which clears it.
  /// </summary>
  private Fingerprint fingerprint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Fingerprint Fingerprint {
    get { return fingerprint_; }
    set {
      fingerprint_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 3;
  private static readonly uint VersionDefaultValue = 0U;

  private uint version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Version {
    // When bit 1 is unset the getter returns 0, so an unset Version and an explicit 0 read the
    // same, and only HasVersion tells them apart.
    get { if ((_hasBits0 & 1) != 0) { return version_; } else { return VersionDefaultValue; } }
    set {
      _hasBits0 |= 1;
      version_ = value;
    }
  }
  /// <summary>Gets whether the "version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasVersion {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearVersion() {
    // Clears only the presence bit; version_ keeps its old value, but the getter no longer returns
    // it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "server_id" field.</summary>
  public const int ServerIdFieldNumber = 4;
  private static readonly string ServerIdDefaultValue = "";

  /// <summary>
  /// Presence is tracked by null rather than by a bit, so ServerId returns "" when the field is
  /// unset.
  /// </summary>
  private string serverId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ServerId {
    get { return serverId_ ?? ServerIdDefaultValue; }
    set {
      // Null is rejected with an exception; ClearServerId is the only way to mark the field unset
      // again.
      serverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "server_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasServerId {
    get { return serverId_ != null; }
  }
  /// <summary>Clears the value of the "server_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearServerId() {
    serverId_ = null;
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 5;
  /// <summary>
  /// Type reads as ValidationTypeActivation while bit 2 is unset, and it does not read as the
  /// enum's zero value.
  /// </summary>
  private static readonly global::Pb.CmnSys.Licensing.ValidationKeyTypes TypeDefaultValue = global::Pb.CmnSys.Licensing.ValidationKeyTypes.ValidationTypeActivation;

  private global::Pb.CmnSys.Licensing.ValidationKeyTypes type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pb.CmnSys.Licensing.ValidationKeyTypes Type {
    // Bit 2 of _hasBits0 controls whether the stored type_ or the default is returned.
    get { if ((_hasBits0 & 2) != 0) { return type_; } else { return TypeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      type_ = value;
    }
  }
  /// <summary>Gets whether the "type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasType {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearType() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "trial_license_edition" field.</summary>
  public const int TrialLicenseEditionFieldNumber = 6;
  private static readonly uint TrialLicenseEditionDefaultValue = 0U;

  private uint trialLicenseEdition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint TrialLicenseEdition {
    // Bit 4 works the same way as Version's bit: an unset value reads as 0.
    get { if ((_hasBits0 & 4) != 0) { return trialLicenseEdition_; } else { return TrialLicenseEditionDefaultValue; } }
    set {
      _hasBits0 |= 4;
      trialLicenseEdition_ = value;
    }
  }
  /// <summary>Gets whether the "trial_license_edition" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTrialLicenseEdition {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "trial_license_edition" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTrialLicenseEdition() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "sku" field.</summary>
  public const int SkuFieldNumber = 7;
  private static readonly string SkuDefaultValue = "";

  /// <summary>
  /// Presence works as it does for serverId_: null means absent, and the getter then returns "".
  /// </summary>
  private string sku_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Sku {
    get { return sku_ ?? SkuDefaultValue; }
    set {
      sku_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "sku" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSku {
    get { return sku_ != null; }
  }
  /// <summary>Clears the value of the "sku" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSku() {
    sku_ = null;
  }

  /// <summary>Field number for the "site_fingerprint" field.</summary>
  public const int SiteFingerprintFieldNumber = 8;
  /// <summary>
  /// Field 8 works like Fingerprint: a null value means absent.
  /// </summary>
  private SiteFingerprint siteFingerprint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SiteFingerprint SiteFingerprint {
    get { return siteFingerprint_; }
    set {
      siteFingerprint_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A null argument, or an object of another type, becomes null through the cast and compares as
    // not equal.
    return Equals(other as ValidationKey);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ValidationKey other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Product keys must match element by element and in the same order.
    if(!productKeys_.Equals(other.productKeys_)) return false;
    if (!object.Equals(Fingerprint, other.Fingerprint)) return false;
    if (Version != other.Version) return false;
    // The comparison goes through the getters, so each unset field is compared as its default
    // value.
    if (ServerId != other.ServerId) return false;
    if (Type != other.Type) return false;
    if (TrialLicenseEdition != other.TrialLicenseEdition) return false;
    if (Sku != other.Sku) return false;
    if (!object.Equals(SiteFingerprint, other.SiteFingerprint)) return false;
    // Unknown fields take part too, so two instances with equal known fields but different unknown
    // data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Only fields that are present, and unknown fields if any, are mixed into the hash with XOR,
    // starting from 1.
    int hash = 1;
    hash ^= productKeys_.GetHashCode();
    if (fingerprint_ != null) hash ^= Fingerprint.GetHashCode();
    if (HasVersion) hash ^= Version.GetHashCode();
    if (HasServerId) hash ^= ServerId.GetHashCode();
    if (HasType) hash ^= Type.GetHashCode();
    if (HasTrialLicenseEdition) hash ^= TrialLicenseEdition.GetHashCode();
    if (HasSku) hash ^= Sku.GetHashCode();
    if (siteFingerprint_ != null) hash ^= SiteFingerprint.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON text meant for diagnostics, and it is not used for serialization.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the buffer-based writer below, which does the real encoding.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, starting with the product keys, and each
    // string is preceded by tag 10.
    productKeys_.WriteTo(ref output, _repeated_productKeys_codec);
    if (fingerprint_ != null) {
      // Tag 18 is (2 << 3) | 2: field 2 as a length-delimited nested message.
      output.WriteRawTag(18);
      output.WriteMessage(Fingerprint);
    }
    if (HasVersion) {
      // Tag 24 is (3 << 3) | 0: field 3 as a varint.
      output.WriteRawTag(24);
      output.WriteUInt32(Version);
    }
    if (HasServerId) {
      // Tag 34 is (4 << 3) | 2: field 4 as a length-delimited string.
      output.WriteRawTag(34);
      output.WriteString(ServerId);
    }
    if (HasType) {
      // Tag 40 is field 5 as a varint, and the enum is written as its underlying int value.
      output.WriteRawTag(40);
      output.WriteEnum((int) Type);
    }
    if (HasTrialLicenseEdition) {
      // Tag 48 is field 6 as a varint.
      output.WriteRawTag(48);
      output.WriteUInt32(TrialLicenseEdition);
    }
    if (HasSku) {
      // Tag 58 is field 7 as a length-delimited string.
      output.WriteRawTag(58);
      output.WriteString(Sku);
    }
    if (siteFingerprint_ != null) {
      // Tag 66 is field 8 as a length-delimited nested message.
      output.WriteRawTag(66);
      output.WriteMessage(SiteFingerprint);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // The size must agree byte for byte with what InternalWriteTo emits, so this method checks the
    // same presence tests in the same way.
    size += productKeys_.CalculateSize(_repeated_productKeys_codec);
    if (fingerprint_ != null) {
      // The extra 1 counts the tag byte: every field number here is below 16, so each tag fits in
      // a single varint byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fingerprint);
    }
    if (HasVersion) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
    }
    if (HasServerId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerId);
    }
    if (HasType) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (HasTrialLicenseEdition) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TrialLicenseEdition);
    }
    if (HasSku) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Sku);
    }
    if (siteFingerprint_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SiteFingerprint);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ValidationKey other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Repeated keys are appended rather than replaced, so merging A into B gives B's keys followed
    // by A's keys, duplicates included.
    productKeys_.Add(other.productKeys_);
    if (other.fingerprint_ != null) {
      if (fingerprint_ == null) {
        // Creates an empty target only when none exists, so an existing Fingerprint is merged
        // field by field rather than replaced.
        Fingerprint = new global::Pb.CmnSys.Licensing.Fingerprint();
      }
      Fingerprint.MergeFrom(other.Fingerprint);
    }
    if (other.HasVersion) {
      // A scalar is copied only if the source has it set, so unset fields in other never overwrite
      // values here.
      Version = other.Version;
    }
    if (other.HasServerId) {
      ServerId = other.ServerId;
    }
    if (other.HasType) {
      Type = other.Type;
    }
    if (other.HasTrialLicenseEdition) {
      TrialLicenseEdition = other.TrialLicenseEdition;
    }
    if (other.HasSku) {
      Sku = other.Sku;
    }
    if (other.siteFingerprint_ != null) {
      if (siteFingerprint_ == null) {
        SiteFingerprint = new global::Pb.CmnSys.Licensing.SiteFingerprint();
      }
      SiteFingerprint.MergeFrom(other.SiteFingerprint);
    }
    // Unknown fields from both instances are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands off to the buffer-based parser below.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
    // order.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are kept in _unknownFields rather than dropped, so they are written
          // again on output.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each string read for tag 10 is appended, so keys that occur several times in the input
          // accumulate.
          productKeys_.AddEntriesFrom(ref input, _repeated_productKeys_codec);
          break;
        }
        case 18: {
          // An existing nested message is reused, so a field 2 that occurs more than once is
          // merged into one message.
          if (fingerprint_ == null) {
            Fingerprint = new global::Pb.CmnSys.Licensing.Fingerprint();
          }
          input.ReadMessage(Fingerprint);
          break;
        }
        case 24: {
          // The setter sets bit 1; if the field occurs more than once, the last value wins.
          Version = input.ReadUInt32();
          break;
        }
        case 34: {
          ServerId = input.ReadString();
          break;
        }
        case 40: {
          // The int read from the wire is cast straight to the enum, so numbers with no named
          // member are stored as they are.
          Type = (global::Pb.CmnSys.Licensing.ValidationKeyTypes) input.ReadEnum();
          break;
        }
        case 48: {
          TrialLicenseEdition = input.ReadUInt32();
          break;
        }
        case 58: {
          Sku = input.ReadString();
          break;
        }
        case 66: {
          // As with field 2, an existing SiteFingerprint is reused, so repeated occurrences merge
          // into it.
          if (siteFingerprint_ == null) {
            SiteFingerprint = new global::Pb.CmnSys.Licensing.SiteFingerprint();
          }
          input.ReadMessage(SiteFingerprint);
          break;
        }
      }
    }
  }

}
#endregion

}
#endregion Designer generated code
