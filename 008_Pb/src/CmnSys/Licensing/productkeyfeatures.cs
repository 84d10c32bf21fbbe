/*
 * Holds one product key's licensing record as a protocol buffer message with sixteen fields, and
 * converts it to and from the binary wire format. Presence is tracked three ways: the four numeric
 * fields use bits in _hasBits0, strings and nested messages use null, and the integration features
 * live in a list that always exists. Parsing runs from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which sends each tag to a setter or a nested ReadMessage. Writing runs from
 * WriteTo into InternalWriteTo, and its byte count must match CalculateSize field for field.
 * Copying, merging, equality and hashing each walk all sixteen fields plus any unknown fields kept
 * from parsing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Licensing {
#region Messages
    /// <summary>
    /// Message describing a Product Key and the features it enabled.
    /// Expiry is the expiry date.
    /// RenewalDate is the renewal date.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public sealed class ProductKeyFeatures : pb::IMessage<ProductKeyFeatures>
        , pb::IMessage
        , global::System.IEquatable<ProductKeyFeatures>
        , pb::IDeepCloneable<ProductKeyFeatures>
        , pb::IBufferMessage
      {
      /// <summary>
      /// Shared parser whose factory builds an empty instance that parsing then fills. It is
      /// exposed through Parser.
      /// </summary>
      private static readonly pb::MessageParser<ProductKeyFeatures> _parser = new pb::MessageParser<ProductKeyFeatures>(() => new ProductKeyFeatures());
      /// <summary>
      /// Holds fields read with tags this type does not recognise, so they are written back out
      /// unchanged. It stays null until the first such field appears.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      /// <summary>
      /// Presence bits for the four numeric fields: 1 is server_class, 2 is deactivation_count, 4
      /// is demo_type and 8 is license_type. When a bit is clear, the getter returns the default
      /// even if the backing field still holds an old value.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<ProductKeyFeatures> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Picks this message's descriptor by its position in the licensing reflection descriptor's
        // message list, so the index must match where this message sits in that list.
        get { return global::Pb.CmnSys.Licensing.CmnSysLicensingReflection.Descriptor.MessageTypes[20]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        // The explicit interface member forwards to the static Descriptor, so both return the same
        // object.
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ProductKeyFeatures() {
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ProductKeyFeatures(ProductKeyFeatures other) : this() {
        // The copy takes the presence bits together with the raw backing values, so unset numeric
        // fields stay unset in the copy.
        _hasBits0 = other._hasBits0;
        productKey_ = other.productKey_;
        // Nested messages are cloned so the copy and the source can change independently. Strings
        // are shared because they are immutable.
        features_ = other.features_ != null ? other.features_.Clone() : null;
        serverClass_ = other.serverClass_;
        deactivationCount_ = other.deactivationCount_;
        demoType_ = other.demoType_;
        expiry_ = other.expiry_ != null ? other.expiry_.Clone() : null;
        rawBlocks_ = other.rawBlocks_ != null ? other.rawBlocks_.Clone() : null;
        editionUpgBlocks_ = other.editionUpgBlocks_ != null ? other.editionUpgBlocks_.Clone() : null;
        versionUpgBlocks_ = other.versionUpgBlocks_ != null ? other.versionUpgBlocks_.Clone() : null;
        sku_ = other.sku_;
        productKeyVersion_ = other.productKeyVersion_;
        integrationIdentifiers_ = other.integrationIdentifiers_ != null ? other.integrationIdentifiers_.Clone() : null;
        renewalDate_ = other.renewalDate_ != null ? other.renewalDate_.Clone() : null;
        licenseType_ = other.licenseType_;
        upgradeFeatures_ = other.upgradeFeatures_ != null ? other.upgradeFeatures_.Clone() : null;
        // There is no null check here because the repeated list is readonly and created with every
        // instance. Clone copies the list together with its elements.
        integrationFeatures_ = other.integrationFeatures_.Clone();
        // Unknown fields are cloned too, so a copy re-serialises any data this type did not
        // recognise.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ProductKeyFeatures Clone() {
        // Makes a deep copy through the copy constructor; see that constructor for what is shared
        // and what is cloned.
        return new ProductKeyFeatures(this);
      }

      /// <summary>Field number for the "product_key" field.</summary>
      public const int ProductKeyFieldNumber = 1;
      private static readonly string ProductKeyDefaultValue = "";

      private string productKey_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string ProductKey {
        // Returns an empty string when the field is unset, so callers must use HasProductKey to
        // tell unset apart from empty.
        get { return productKey_ ?? ProductKeyDefaultValue; }
        set {
          // Null is rejected with an exception; call ClearProductKey to unset the field instead.
          productKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "product_key" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasProductKey {
        // Presence means the backing field is non-null, so an empty string that was set still
        // counts as set and is still written to the wire.
        get { return productKey_ != null; }
      }
      /// <summary>Clears the value of the "product_key" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearProductKey() {
        // Nulling the field makes the getter fall back to the empty default and keeps the field
        // out of serialisation.
        productKey_ = null;
      }

      /// <summary>Field number for the "features" field.</summary>
      public const int FeaturesFieldNumber = 2;
      /// <summary>
      /// Nested messages have no Has property: null means absent, and parsing and merging create an
      /// instance only when one is needed.
      /// </summary>
      private global::Pb.CmnSys.Licensing.LicenseFeatures features_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.LicenseFeatures Features {
        get { return features_; }
        set {
          // Assigning null removes the field. Assigning an instance stores that reference, so
          // later changes to it show up here.
          features_ = value;
        }
      }

      /// <summary>Field number for the "server_class" field.</summary>
      public const int ServerClassFieldNumber = 3;
      private static readonly uint ServerClassDefaultValue = 0;

      private uint serverClass_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint ServerClass {
        // Returns the stored value only when bit 1 is set; otherwise it returns 0, even if
        // serverClass_ still holds a value from before a clear.
        get { if ((_hasBits0 & 1) != 0) { return serverClass_; } else { return ServerClassDefaultValue; } }
        set {
          // Setting marks the field present, so an explicit 0 is still written, unlike an unset
          // field.
          _hasBits0 |= 1;
          serverClass_ = value;
        }
      }
      /// <summary>Gets whether the "server_class" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasServerClass {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "server_class" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearServerClass() {
        // Only the bit is cleared. The old value stays in serverClass_, but the getter hides it
        // and InternalWriteTo skips it.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "deactivation_count" field.</summary>
      public const int DeactivationCountFieldNumber = 4;
      private static readonly long DeactivationCountDefaultValue = 0L;

      private long deactivationCount_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public long DeactivationCount {
        // Uses the same presence scheme as ServerClass with bit 2, for a signed 64-bit count whose
        // default is 0.
        get { if ((_hasBits0 & 2) != 0) { return deactivationCount_; } else { return DeactivationCountDefaultValue; } }
        set {
          _hasBits0 |= 2;
          deactivationCount_ = value;
        }
      }
      /// <summary>Gets whether the "deactivation_count" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasDeactivationCount {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "deactivation_count" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearDeactivationCount() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "demo_type" field.</summary>
      public const int DemoTypeFieldNumber = 5;
      private static readonly uint DemoTypeDefaultValue = 0;

      private uint demoType_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint DemoType {
        // Bit 4 governs whether demo_type is present.
        get { if ((_hasBits0 & 4) != 0) { return demoType_; } else { return DemoTypeDefaultValue; } }
        set {
          _hasBits0 |= 4;
          demoType_ = value;
        }
      }
      /// <summary>Gets whether the "demo_type" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasDemoType {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "demo_type" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearDemoType() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "expiry" field.</summary>
      public const int ExpiryFieldNumber = 6;
      /// <summary>
      /// The field is absent when null. MergeFrom and parsing create an empty Expiry on demand
      /// before merging into it.
      /// </summary>
      private global::Pb.CmnSys.Licensing.Expiry expiry_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.Expiry Expiry {
        get { return expiry_; }
        set {
          expiry_ = value;
        }
      }

      /// <summary>Field number for the "raw_blocks" field.</summary>
      public const int RawBlocksFieldNumber = 7;
      /// <summary>
      /// The raw, edition-upgrade and version-upgrade block fields share one type but are separate
      /// fields, with tags 58, 66 and 74.
      /// </summary>
      private global::Pb.CmnSys.Licensing.FeaturesBlocks rawBlocks_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.FeaturesBlocks RawBlocks {
        get { return rawBlocks_; }
        set {
          rawBlocks_ = value;
        }
      }

      /// <summary>Field number for the "edition_upg_blocks" field.</summary>
      public const int EditionUpgBlocksFieldNumber = 8;
      private global::Pb.CmnSys.Licensing.FeaturesBlocks editionUpgBlocks_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.FeaturesBlocks EditionUpgBlocks {
        get { return editionUpgBlocks_; }
        set {
          editionUpgBlocks_ = value;
        }
      }

      /// <summary>Field number for the "version_upg_blocks" field.</summary>
      public const int VersionUpgBlocksFieldNumber = 9;
      private global::Pb.CmnSys.Licensing.FeaturesBlocks versionUpgBlocks_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.FeaturesBlocks VersionUpgBlocks {
        get { return versionUpgBlocks_; }
        set {
          versionUpgBlocks_ = value;
        }
      }

      /// <summary>Field number for the "sku" field.</summary>
      public const int SkuFieldNumber = 10;
      private static readonly string SkuDefaultValue = "";

      private string sku_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string Sku {
        // Follows the same string presence rule as ProductKey: null means unset, and the getter
        // falls back to the empty string.
        get { return sku_ ?? SkuDefaultValue; }
        set {
          sku_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "sku" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasSku {
        get { return sku_ != null; }
      }
      /// <summary>Clears the value of the "sku" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearSku() {
        sku_ = null;
      }

      /// <summary>Field number for the "product_key_version" field.</summary>
      public const int ProductKeyVersionFieldNumber = 11;
      private static readonly string ProductKeyVersionDefaultValue = "";

      private string productKeyVersion_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string ProductKeyVersion {
        get { return productKeyVersion_ ?? ProductKeyVersionDefaultValue; }
        set {
          productKeyVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "product_key_version" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasProductKeyVersion {
        get { return productKeyVersion_ != null; }
      }
      /// <summary>Clears the value of the "product_key_version" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearProductKeyVersion() {
        productKeyVersion_ = null;
      }

      /// <summary>Field number for the "integration_identifiers" field.</summary>
      public const int IntegrationIdentifiersFieldNumber = 12;
      /// <summary>
      /// The field is absent when null. When another message is merged in, this nested list is
      /// merged field by field rather than replaced.
      /// </summary>
      private global::Pb.CmnSys.Licensing.IntegrationIdentifierList integrationIdentifiers_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.IntegrationIdentifierList IntegrationIdentifiers {
        get { return integrationIdentifiers_; }
        set {
          integrationIdentifiers_ = value;
        }
      }

      /// <summary>Field number for the "renewal_date" field.</summary>
      public const int RenewalDateFieldNumber = 13;
      /// <summary>
      /// Uses the same Expiry type as field 6 but is a separate field with its own tag, 106.
      /// </summary>
      private global::Pb.CmnSys.Licensing.Expiry renewalDate_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.Expiry RenewalDate {
        get { return renewalDate_; }
        set {
          renewalDate_ = value;
        }
      }

      /// <summary>Field number for the "license_type" field.</summary>
      public const int LicenseTypeFieldNumber = 14;
      private static readonly uint LicenseTypeDefaultValue = 0;

      private uint licenseType_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint LicenseType {
        // Bit 8 is the presence bit for license_type, the last of the four bits in use.
        get { if ((_hasBits0 & 8) != 0) { return licenseType_; } else { return LicenseTypeDefaultValue; } }
        set {
          _hasBits0 |= 8;
          licenseType_ = value;
        }
      }
      /// <summary>Gets whether the "license_type" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasLicenseType {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "license_type" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearLicenseType() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "upgrade_features" field.</summary>
      public const int UpgradeFeaturesFieldNumber = 15;
      private global::Pb.CmnSys.Licensing.UpgradeFeatures upgradeFeatures_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Pb.CmnSys.Licensing.UpgradeFeatures UpgradeFeatures {
        get { return upgradeFeatures_; }
        set {
          upgradeFeatures_ = value;
        }
      }

      /// <summary>Field number for the "integration_features" field.</summary>
      public const int IntegrationFeaturesFieldNumber = 16;
      /// <summary>
      /// Codec for the repeated field. Tag 130 is field 16 with wire type 2, since (16 &lt;&lt; 3)
      /// | 2 = 130, and the element parser reads each entry.
      /// </summary>
      private static readonly pb::FieldCodec<global::Pb.CmnSys.Licensing.IntegrationFeature> _repeated_integrationFeatures_codec
          = pb::FieldCodec.ForMessage(130, global::Pb.CmnSys.Licensing.IntegrationFeature.Parser);
      /// <summary>
      /// The list is created once and never replaced, so the property has no setter; callers add,
      /// remove or clear entries on the returned list.
      /// </summary>
      private readonly pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature> integrationFeatures_ = new pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature>();
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public pbc::RepeatedField<global::Pb.CmnSys.Licensing.IntegrationFeature> IntegrationFeatures {
        get { return integrationFeatures_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        // Any argument that is not a ProductKeyFeatures becomes null through the as-cast, and so
        // compares unequal.
        return Equals(other as ProductKeyFeatures);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(ProductKeyFeatures other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // When both are the same instance, the method returns true without comparing fields.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Strings and numbers are compared by the values their getters return.
        if (ProductKey != other.ProductKey) return false;
        // Nested messages use object.Equals, which treats two nulls as equal and otherwise calls
        // the nested type's own Equals.
        if (!object.Equals(Features, other.Features)) return false;
        if (ServerClass != other.ServerClass) return false;
        if (DeactivationCount != other.DeactivationCount) return false;
        if (DemoType != other.DemoType) return false;
        if (!object.Equals(Expiry, other.Expiry)) return false;
        if (!object.Equals(RawBlocks, other.RawBlocks)) return false;
        if (!object.Equals(EditionUpgBlocks, other.EditionUpgBlocks)) return false;
        if (!object.Equals(VersionUpgBlocks, other.VersionUpgBlocks)) return false;
        if (Sku != other.Sku) return false;
        if (ProductKeyVersion != other.ProductKeyVersion) return false;
        if (!object.Equals(IntegrationIdentifiers, other.IntegrationIdentifiers)) return false;
        if (!object.Equals(RenewalDate, other.RenewalDate)) return false;
        if (LicenseType != other.LicenseType) return false;
        if (!object.Equals(UpgradeFeatures, other.UpgradeFeatures)) return false;
        // Repeated lists compare element by element in order, so the same entries in a different
        // order are unequal.
        if(!integrationFeatures_.Equals(other.integrationFeatures_)) return false;
        // Unknown fields count too, so two messages with the same known values but different
        // unrecognised data are unequal.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // Starts from 1 and XOR-combines the hashes of the fields that are present.
        int hash = 1;
        if (HasProductKey) hash ^= ProductKey.GetHashCode();
        if (features_ != null) hash ^= Features.GetHashCode();
        if (HasServerClass) hash ^= ServerClass.GetHashCode();
        if (HasDeactivationCount) hash ^= DeactivationCount.GetHashCode();
        if (HasDemoType) hash ^= DemoType.GetHashCode();
        if (expiry_ != null) hash ^= Expiry.GetHashCode();
        if (rawBlocks_ != null) hash ^= RawBlocks.GetHashCode();
        if (editionUpgBlocks_ != null) hash ^= EditionUpgBlocks.GetHashCode();
        if (versionUpgBlocks_ != null) hash ^= VersionUpgBlocks.GetHashCode();
        if (HasSku) hash ^= Sku.GetHashCode();
        if (HasProductKeyVersion) hash ^= ProductKeyVersion.GetHashCode();
        if (integrationIdentifiers_ != null) hash ^= IntegrationIdentifiers.GetHashCode();
        if (renewalDate_ != null) hash ^= RenewalDate.GetHashCode();
        if (HasLicenseType) hash ^= LicenseType.GetHashCode();
        if (upgradeFeatures_ != null) hash ^= UpgradeFeatures.GetHashCode();
        // The list always contributes, even when empty, because it is never null.
        hash ^= integrationFeatures_.GetHashCode();
        // Unknown fields contribute only once some have been read or merged in.
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        // Renders the message as JSON text for logging and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // Hands off to the library, which writes the message through InternalWriteTo below.
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Writes present fields in ascending field-number order. Each tag is (field number << 3) |
        // wire type; for example, 10 = (1 << 3) | 2 for a length-delimited string.
        if (HasProductKey) {
          output.WriteRawTag(10);
          output.WriteString(ProductKey);
        }
        if (features_ != null) {
          // 18 = (2 << 3) | 2. WriteMessage writes the nested message's length ahead of its bytes.
          output.WriteRawTag(18);
          output.WriteMessage(Features);
        }
        if (HasServerClass) {
          // 24 = (3 << 3) | 0, which marks a varint.
          output.WriteRawTag(24);
          output.WriteUInt32(ServerClass);
        }
        if (HasDeactivationCount) {
          // 32 = (4 << 3) | 0. WriteInt64 encodes a negative count as a ten-byte varint.
          output.WriteRawTag(32);
          output.WriteInt64(DeactivationCount);
        }
        if (HasDemoType) {
          output.WriteRawTag(40);
          output.WriteUInt32(DemoType);
        }
        if (expiry_ != null) {
          output.WriteRawTag(50);
          output.WriteMessage(Expiry);
        }
        if (rawBlocks_ != null) {
          output.WriteRawTag(58);
          output.WriteMessage(RawBlocks);
        }
        if (editionUpgBlocks_ != null) {
          output.WriteRawTag(66);
          output.WriteMessage(EditionUpgBlocks);
        }
        if (versionUpgBlocks_ != null) {
          output.WriteRawTag(74);
          output.WriteMessage(VersionUpgBlocks);
        }
        if (HasSku) {
          output.WriteRawTag(82);
          output.WriteString(Sku);
        }
        if (HasProductKeyVersion) {
          output.WriteRawTag(90);
          output.WriteString(ProductKeyVersion);
        }
        if (integrationIdentifiers_ != null) {
          output.WriteRawTag(98);
          output.WriteMessage(IntegrationIdentifiers);
        }
        if (renewalDate_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(RenewalDate);
        }
        if (HasLicenseType) {
          // 112 = (14 << 3) | 0, a varint.
          output.WriteRawTag(112);
          output.WriteUInt32(LicenseType);
        }
        if (upgradeFeatures_ != null) {
          // 122 = (15 << 3) | 2, the largest tag here that still fits in one byte.
          output.WriteRawTag(122);
          output.WriteMessage(UpgradeFeatures);
        }
        // The codec writes each entry with its own tag, 130; an empty list writes nothing.
        integrationFeatures_.WriteTo(ref output, _repeated_integrationFeatures_codec);
        // Unknown fields are written last, after every known field.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        // The total must equal exactly what InternalWriteTo writes, or the length prefixes that
        // enclosing messages write will be wrong.
        int size = 0;
        if (HasProductKey) {
          // The 1 is the one-byte tag, since every single-field tag from 10 to 122 is below 128.
          // ComputeStringSize counts the length prefix plus the UTF-8 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductKey);
        }
        if (features_ != null) {
          // ComputeMessageSize includes the nested message's length prefix as well as its body.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Features);
        }
        if (HasServerClass) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerClass);
        }
        if (HasDeactivationCount) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(DeactivationCount);
        }
        if (HasDemoType) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DemoType);
        }
        if (expiry_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Expiry);
        }
        if (rawBlocks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RawBlocks);
        }
        if (editionUpgBlocks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EditionUpgBlocks);
        }
        if (versionUpgBlocks_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(VersionUpgBlocks);
        }
        if (HasSku) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Sku);
        }
        if (HasProductKeyVersion) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductKeyVersion);
        }
        if (integrationIdentifiers_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(IntegrationIdentifiers);
        }
        if (renewalDate_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenewalDate);
        }
        if (HasLicenseType) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LicenseType);
        }
        if (upgradeFeatures_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpgradeFeatures);
        }
        // Tag 130 is at least 128, so it takes two bytes per entry; the codec counts this instead
        // of the fixed 1 used above.
        size += integrationFeatures_.CalculateSize(_repeated_integrationFeatures_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(ProductKeyFeatures other) {
        // Merging from null leaves this message unchanged.
        if (other == null) {
          return;
        }
        // Strings and numbers present in other overwrite this message's values; fields absent in
        // other leave them alone.
        if (other.HasProductKey) {
          ProductKey = other.ProductKey;
        }
        if (other.features_ != null) {
          // Nested messages are merged field by field into the existing instance. If none exists,
          // an empty one is created first, so the result is never a shared reference to other's
          // object.
          if (features_ == null) {
            Features = new global::Pb.CmnSys.Licensing.LicenseFeatures();
          }
          Features.MergeFrom(other.Features);
        }
        if (other.HasServerClass) {
          ServerClass = other.ServerClass;
        }
        if (other.HasDeactivationCount) {
          DeactivationCount = other.DeactivationCount;
        }
        if (other.HasDemoType) {
          DemoType = other.DemoType;
        }
        if (other.expiry_ != null) {
          if (expiry_ == null) {
            Expiry = new global::Pb.CmnSys.Licensing.Expiry();
          }
          Expiry.MergeFrom(other.Expiry);
        }
        if (other.rawBlocks_ != null) {
          if (rawBlocks_ == null) {
            RawBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
          }
          RawBlocks.MergeFrom(other.RawBlocks);
        }
        if (other.editionUpgBlocks_ != null) {
          if (editionUpgBlocks_ == null) {
            EditionUpgBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
          }
          EditionUpgBlocks.MergeFrom(other.EditionUpgBlocks);
        }
        if (other.versionUpgBlocks_ != null) {
          if (versionUpgBlocks_ == null) {
            VersionUpgBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
          }
          VersionUpgBlocks.MergeFrom(other.VersionUpgBlocks);
        }
        if (other.HasSku) {
          Sku = other.Sku;
        }
        if (other.HasProductKeyVersion) {
          ProductKeyVersion = other.ProductKeyVersion;
        }
        if (other.integrationIdentifiers_ != null) {
          if (integrationIdentifiers_ == null) {
            IntegrationIdentifiers = new global::Pb.CmnSys.Licensing.IntegrationIdentifierList();
          }
          IntegrationIdentifiers.MergeFrom(other.IntegrationIdentifiers);
        }
        if (other.renewalDate_ != null) {
          if (renewalDate_ == null) {
            RenewalDate = new global::Pb.CmnSys.Licensing.Expiry();
          }
          RenewalDate.MergeFrom(other.RenewalDate);
        }
        if (other.HasLicenseType) {
          LicenseType = other.LicenseType;
        }
        if (other.upgradeFeatures_ != null) {
          if (upgradeFeatures_ == null) {
            UpgradeFeatures = new global::Pb.CmnSys.Licensing.UpgradeFeatures();
          }
          UpgradeFeatures.MergeFrom(other.UpgradeFeatures);
        }
        // Entries from other are appended after the existing ones, so merging the same message
        // twice duplicates them.
        integrationFeatures_.Add(other.integrationFeatures_);
        // Unknown fields from other are added to this message's set, which is created if needed.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // The library reads the stream and calls InternalMergeFrom. Values already set are merged
        // into, not reset first.
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
        // loop.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognised tags are stored as unknown fields rather than dropped. This includes
              // a known field number that arrives with a different wire type.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // If the same string tag appears again later, its value overwrites the earlier one.
              ProductKey = input.ReadString();
              break;
            }
            case 18: {
              // If a nested message tag appears again, it merges into the instance already built
              // instead of replacing it.
              if (features_ == null) {
                Features = new global::Pb.CmnSys.Licensing.LicenseFeatures();
              }
              // ReadMessage reads the length prefix and limits parsing of the nested message to
              // that many bytes.
              input.ReadMessage(Features);
              break;
            }
            case 24: {
              // Setting through the property also sets the presence bit, so a parsed 0 counts as
              // present.
              ServerClass = input.ReadUInt32();
              break;
            }
            case 32: {
              DeactivationCount = input.ReadInt64();
              break;
            }
            case 40: {
              DemoType = input.ReadUInt32();
              break;
            }
            case 50: {
              if (expiry_ == null) {
                Expiry = new global::Pb.CmnSys.Licensing.Expiry();
              }
              input.ReadMessage(Expiry);
              break;
            }
            case 58: {
              if (rawBlocks_ == null) {
                RawBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
              }
              input.ReadMessage(RawBlocks);
              break;
            }
            case 66: {
              if (editionUpgBlocks_ == null) {
                EditionUpgBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
              }
              input.ReadMessage(EditionUpgBlocks);
              break;
            }
            case 74: {
              if (versionUpgBlocks_ == null) {
                VersionUpgBlocks = new global::Pb.CmnSys.Licensing.FeaturesBlocks();
              }
              input.ReadMessage(VersionUpgBlocks);
              break;
            }
            case 82: {
              Sku = input.ReadString();
              break;
            }
            case 90: {
              ProductKeyVersion = input.ReadString();
              break;
            }
            case 98: {
              if (integrationIdentifiers_ == null) {
                IntegrationIdentifiers = new global::Pb.CmnSys.Licensing.IntegrationIdentifierList();
              }
              input.ReadMessage(IntegrationIdentifiers);
              break;
            }
            case 106: {
              if (renewalDate_ == null) {
                RenewalDate = new global::Pb.CmnSys.Licensing.Expiry();
              }
              input.ReadMessage(RenewalDate);
              break;
            }
            case 112: {
              LicenseType = input.ReadUInt32();
              break;
            }
            case 122: {
              if (upgradeFeatures_ == null) {
                UpgradeFeatures = new global::Pb.CmnSys.Licensing.UpgradeFeatures();
              }
              input.ReadMessage(UpgradeFeatures);
              break;
            }
            case 130: {
              // Each occurrence of tag 130 reads one entry and appends it to the list.
              integrationFeatures_.AddEntriesFrom(ref input, _repeated_integrationFeatures_codec);
              break;
            }
          }
        }
      }

    }
#endregion
}
#endregion Designer generated code
