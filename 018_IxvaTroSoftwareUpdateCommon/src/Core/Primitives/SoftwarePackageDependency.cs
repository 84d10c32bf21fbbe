using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives
{
    [GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class SoftwarePackageDependency
    {
        [JsonProperty("min_version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MinVersion { get; set; } = "latest";

        [JsonProperty("optional", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Optional { get; set; } = false;

        [JsonProperty("upgrade_code", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public Guid UpgradeCode { get; set; }

        public bool Equals(SoftwarePackageDependency? other)
        {
            return other is not null &&
                   this.MinVersion == other.MinVersion &&
                   this.Optional == other.Optional &&
                   this.UpgradeCode == other.UpgradeCode;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as SoftwarePackageDependency);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(MinVersion, Optional, UpgradeCode);
        }
    }
}
