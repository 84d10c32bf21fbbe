using System.CodeDom.Compiler;
using IxvaTro.Common.Collections;
using Newtonsoft.Json;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives
{
    [GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class HostRequirement
    {
        [JsonProperty("disk_free", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? DiskFree { get; set; }

        [JsonProperty("cuda_compute_capabilities", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> CudaComputeCapabilities { get; set; }

        [JsonProperty("os_requirements", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<OSRequirement> OsRequirements { get; set; }

        [JsonProperty("platform_requirement", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformRequirement { get; set; }

        public bool Equals(HostRequirement other)
        {
            return other is not null &&
                   this.DiskFree == other.DiskFree &&
                   this.CudaComputeCapabilities.NullHandlingSequenceEqual(other.CudaComputeCapabilities) &&
                   this.OsRequirements.NullHandlingSequenceEqual(other.OsRequirements) &&
                   this.PlatformRequirement == other.PlatformRequirement;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as HostRequirement);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(DiskFree, CudaComputeCapabilities?.Count ?? 0, OsRequirements?.Count ?? 0, PlatformRequirement);
        }
    }
}
