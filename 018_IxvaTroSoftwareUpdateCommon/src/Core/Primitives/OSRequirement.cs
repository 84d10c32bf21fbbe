using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives
{
    [GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class OSRequirement
    {
        [JsonProperty("min_version", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string MinVersion { get; set; }

        [JsonProperty("os_type", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public OSType OsType { get; set; }

        public bool Equals(OSRequirement other)
        {
            return other != null &&
                   this.MinVersion == other.MinVersion &&
                   this.OsType == other.OsType;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as OSRequirement);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(MinVersion, OsType);
        }
    }
}
