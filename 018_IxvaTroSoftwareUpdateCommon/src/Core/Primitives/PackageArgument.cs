using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives
{
    [GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class PackageArgument
    {
        [JsonProperty("default_value", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string DefaultValue { get; set; }

        [JsonProperty("name", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Name { get; set; }

        [JsonProperty("type", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public PackageArgumentType Type { get; set; }

        [JsonProperty("supported_current_state", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SoftwareUpdateState? SupportedCurrentState { get; set; }

        [JsonProperty("supported_target_state", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public SoftwareUpdateState SupportedTargetState { get; set; }

        public bool Equals(PackageArgument other)
        {
            return other is not null &&
                   this.DefaultValue == other.DefaultValue &&
                   this.Name == other.Name &&
                   this.Type == other.Type &&
                   this.SupportedCurrentState == other.SupportedCurrentState &&
                   this.SupportedTargetState == other.SupportedTargetState;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as PackageArgument);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(DefaultValue, Name, Type, SupportedCurrentState, SupportedTargetState);
        }
    }
}
