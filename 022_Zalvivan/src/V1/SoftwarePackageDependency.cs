using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1 {
  /// <summary>
  /// SoftwarePackageDependency
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  [DataContract]
  public class SoftwarePackageDependency : IEquatable<SoftwarePackageDependency>, ISelfValidating {
    public const string RESOURCE_TYPE = "SoftwarePackageDependency";

    /// <summary>
    /// The minimum version of the software package the device must install.
    /// </summary>
    [DataMember(Name="MinVersion", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="MinVersion", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("MinVersion")]
    public string MinVersion { get; set; } = "";

    /// <summary>
    /// A flag that determines if installing the dependency is required to meet the update criteria.
    /// </summary>
    [DataMember(Name="Optional", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="Optional")]
    [System.Text.Json.Serialization.JsonPropertyName("Optional")]
    [System.ComponentModel.DefaultValue(false)]
    public bool? Optional { get; set; } = false;

    public static class Defaults {
      public const bool Optional = false;
    }

    private readonly string[] RequiredFields = { "MinVersion", "UpgradeCode" };

    public bool IsFieldRequired(string propertyName) {
      return RequiredFields.Contains(propertyName);
    }

    public SoftwarePackageDependency() {
      Optional = false;
    }

    /// <summary>
    /// The Upgrade Code of the prerequisite package.
    /// </summary>
    [DataMember(Name="UpgradeCode", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="UpgradeCode", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("UpgradeCode")]
    public Guid UpgradeCode { get; set; }

    /// <summary>
    /// Test for equality to another SoftwarePackageDependency
    /// </summary>
    public bool Equals(SoftwarePackageDependency other) {
      if (Object.ReferenceEquals(other, null)) return false;
      if (this.MinVersion != other.MinVersion) return false;
      if (this.Optional != other.Optional) return false;
      if (this.UpgradeCode != other.UpgradeCode) return false;
      return true;
    }

    public override bool Equals(object obj) {
      return Equals(obj as SoftwarePackageDependency);
    }

    public static bool operator ==(SoftwarePackageDependency lhs, SoftwarePackageDependency rhs) {
      if (Object.ReferenceEquals(lhs, null)) return Object.ReferenceEquals(rhs, null);
      return lhs.Equals(rhs);
    }

    public static bool operator !=(SoftwarePackageDependency lhs, SoftwarePackageDependency rhs) {
      return !(lhs == rhs);
    }

    public override int GetHashCode() {
      unchecked {
        return (
          MinVersion,
          Optional,
          UpgradeCode
        ).GetHashCode();
      }
    }

    public object Clone() {
      return ZalvivanSerializer.Deserialize<SoftwarePackageDependency>(ZalvivanSerializer.Serialize(this));
    }

    public void Validate() {
      if (!System.Text.RegularExpressions.Regex.IsMatch(MinVersion, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$")) {
        throw new TqSerializationException("Field \"MinVersion\" is not in the correct format.");
      }
    }
  }

}
