using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;

using System.Runtime.Serialization;

using Zalvivan.Net;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Zalvivan.V1
{
    /// <summary>
    /// Order of operations to validate a customer system: RecommendedHostRequirement, then MinimumHostRequirement, then PlatformRequirement.
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class HostRequirement : IEquatable<HostRequirement>, ISelfValidating
    {

        public const string RESOURCE_TYPE = "HostRequirement";



        private readonly string[] RequiredFields = new[]{"CudaComputeCapabilities", "OsRequirements"};

        /// <summary>
        /// Optional Default Constructor
        /// </summary>
        public HostRequirement() { }

        /// <summary>
        /// Required Field.
        /// </summary>
        [DataMember(Name = "CudaComputeCapabilities")]
        [JsonProperty(PropertyName="CudaComputeCapabilities", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("CudaComputeCapabilities")]
        public List<string> CudaComputeCapabilities { get; set; } = new List<string>();

        /// <summary>
        /// Required disk space requirement.  Size is in Mebibytes (2^20).
        /// </summary>
        [DataMember(Name = "DiskFree")] 
        [JsonProperty(PropertyName="DiskFree")]
        [JsonPropertyName("DiskFree")]
        public long? DiskFree { get; set; } = default;

        /// <summary>
        /// Maximum length 1024.
        /// </summary>
        [DataMember(Name = "PlatformRequirement")] 
        [JsonProperty(PropertyName="PlatformRequirement")]
        [JsonPropertyName("PlatformRequirement")]
        public string? PlatformRequirement { get; set; } = default;

        /// <summary>
        /// Required Field.
        /// </summary>
        [DataMember(Name = "OsRequirements")]
        [JsonProperty(PropertyName="OsRequirements", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("OsRequirements")]
        public List<OSRequirement> OsRequirements { get; set; } = new List<OSRequirement>();


        public bool IsFieldRequired(string propertyName)
        {
            return this.RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(HostRequirement? other)
        {
            return other is not null &&
                   CudaComputeCapabilities.NullHandlingSequenceEqual(other.CudaComputeCapabilities) &&
                   DiskFree == other.DiskFree &&
                   OsRequirements.NullHandlingSequenceEqual(other.OsRequirements) &&
                   PlatformRequirement == other.PlatformRequirement;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as HostRequirement);
        }

        public static bool operator ==(HostRequirement? lhs, HostRequirement? rhs) {
            if (lhs is null) {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(HostRequirement? lhs, HostRequirement? rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => (CudaComputeCapabilities?.Count, DiskFree, OsRequirements?.Count, PlatformRequirement).GetHashCode();

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<HostRequirement>(ZalvivanSerializer.Serialize(this))!;
        }

        public void Validate()
        {
            if(this.PlatformRequirement?.Length > 1024) {
                throw new TqSerializationException($"Field \"PlatformRequirement\" is out of range.");
            }
        }
    }
}
