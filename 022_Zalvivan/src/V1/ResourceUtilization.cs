#pragma warning disable CS0168, CS0105, CS1998
#nullable disable
#nullable enable annotations
namespace Zalvivan.V1 {
    using System;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.Serialization;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;
    using Newtonsoft.Json;
    /// <summary>
    /// A resource utilization.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceUtilization : IEquatable<ResourceUtilization>, ISelfValidating {
        public ResourceUtilization() {
        }
        public const string RESOURCE_TYPE = "ResourceUtilization";

        readonly string[] RequiredFields = new[] { "CpuUsage", "PhysicalMemoryUsage", "VirtualMemoryUsage", };
        /// <summary>
        /// Current processor usage.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("CpuUsage", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("CpuUsage")]
        [DataMember(Name="CpuUsage")]
        public double CpuUsage { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PhysicalMemoryUsage", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("PhysicalMemoryUsage")]
        [DataMember(Name="PhysicalMemoryUsage")]
        public double PhysicalMemoryUsage { get; set; }

        /// <summary>
        /// Details about utilization associated with a .NET Zalvivan process.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Process")]
        [System.Text.Json.Serialization.JsonPropertyName("Process")]
        [DataMember(Name="Process")]
        public string Process { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("VirtualMemoryUsage", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("VirtualMemoryUsage")]
        [DataMember(Name="VirtualMemoryUsage")]
        public double VirtualMemoryUsage { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceUtilization? other) {
            return other != null &&
                CpuUsage == other.CpuUsage &&
                PhysicalMemoryUsage == other.PhysicalMemoryUsage &&
                Process == other.Process &&
                VirtualMemoryUsage == other.VirtualMemoryUsage;
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceUtilization);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceUtilization? lhs, ResourceUtilization? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceUtilization? lhs, ResourceUtilization? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return System.HashCode.Combine(
                CpuUsage, PhysicalMemoryUsage, Process, VirtualMemoryUsage);
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceUtilization>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
            if (Process?.Length > 1024) throw new TqSerializationException($"Field \"Process\" is out of range.");
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
