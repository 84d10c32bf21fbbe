using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.OData.UriParser;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Zalvivan.Net;
using Simple.OData.Client;

namespace Zalvivan.V1
{
    /// <summary>
    /// OS Information
    /// </summary>
    
    [DataContract]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class ServerInfo : Resource, IEquatable<ServerInfo>, ISelfValidating, ITqDelta<ServerInfo>
    {
        
        public const string RESOURCE_TYPE = "ServerInfo";

        /// <summary>
        /// CUDA compute capability of the servers graphics hardware (if supported)
        /// </summary>
        [DataMember(Name="CudaComputeCapability")]
            [JsonProperty(PropertyName = "CudaComputeCapability")]
            [JsonPropertyName("CudaComputeCapability")]
            public string CudaComputeCapability { get; set; }

        /// <summary>
        /// Bytes remaining on partition containing the Installation directory
        /// </summary>
        [DataMember(Name="InstallationFreeSpace")]
            [JsonProperty(PropertyName = "InstallationFreeSpace")]
            [JsonPropertyName("InstallationFreeSpace")]
            public long? InstallationFreeSpace { get; set; }

        /// <summary>
        /// Distribution name for OSes with multiple ones under the same kernel (Linux).
        /// </summary>
        [DataMember(Name="OsName")]
            [JsonProperty(PropertyName = "OsName")]
            [JsonPropertyName("OsName")]
            public string OsName { get; set; }

        /// <summary>
        /// Operating system used by the server
        /// </summary>
        [DataMember(Name="OsType")]
            [JsonProperty(PropertyName = "OsType")]
            [JsonPropertyName("OsType")]
            public string OsType { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public OSType? OsTypeEnum { get => OsType == null ? null : EnumExtensions.GetEnumFromStringValue(OsType, OSType.__Unknown); set => OsType = value == null ? null : value.Value.ToEnumMemberValue(); }
    

        /// <summary>
        /// OS version in use by the host. Zalvivan is specific to distribution with opaque version strings.
        /// </summary>
        [DataMember(Name="OsVersion")]
            [JsonProperty(PropertyName = "OsVersion")]
            [JsonPropertyName("OsVersion")]
            public string OsVersion { get; set; }


    
        
        private readonly string[] RequiredFields = [
        ];
        
        public ServerInfo()
        {
        }
    
        
        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        
        public bool Equals(ServerInfo other)
        {
            return other is not null &&
                  base.Equals(other) &&
                  CudaComputeCapability == other.CudaComputeCapability &&
                  InstallationFreeSpace == other.InstallationFreeSpace &&
                  OsName == other.OsName &&
                  OsType == other.OsType &&
                  OsVersion == other.OsVersion;
        }
        
        public override bool Equals(object obj) => Equals(obj as ServerInfo);
        
        public override int GetHashCode() => (base.GetHashCode(), CudaComputeCapability, InstallationFreeSpace, OsName, OsType, OsVersion).GetHashCode();
        
        public override object Clone()
        {
            var original = ZalvivanSerializer.Serialize(this, isPayloadOnly:false);
            var cloned = ZalvivanSerializer.Deserialize<ServerInfo>(original);
            return cloned;
        }
        
        public override void Validate()
        {
            if (CudaComputeCapability != null && !System.Text.RegularExpressions.Regex.IsMatch(CudaComputeCapability, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$"))
                throw new TqSerializationException("Field \"CudaComputeCapability\" is not in the correct format.");

            if (OsName?.Length > 1024)
                throw new TqSerializationException("Field \"OsName\" is out of range.");
        }
        DeltaBase ITqDelta<ServerInfo>.CreateDelta(ServerInfo original) => this.CreateDelta(original, null);

        DeltaBase ITqDelta<ServerInfo>.CreateDelta(ServerInfo original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);
        
        private TqDelta CreateDelta(ServerInfo original, IEnumerable<string>? trackedFields)
        {
            var delta = new TqDelta(trackedFields);
            if (this.CudaComputeCapability != original.CudaComputeCapability)
                delta.CudaComputeCapability = this.CudaComputeCapability;

            if (this.InstallationFreeSpace != original.InstallationFreeSpace)
                delta.InstallationFreeSpace = this.InstallationFreeSpace;

            if (this.OsName != original.OsName)
                delta.OsName = this.OsName;

            if (this.OsType != original.OsType)
                delta.OsType = this.OsType;

            if (this.OsVersion != original.OsVersion)
                delta.OsVersion = this.OsVersion;

            return delta;
        }

        
        #region TqDelta class
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() { }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) { }

            /// <summary>
            /// CUDA compute capability of the servers graphics hardware (if supported)
            /// </summary>
            [DataMember(Name="CudaComputeCapability")]
            [JsonProperty(PropertyName = "CudaComputeCapability")]
            [JsonPropertyName("CudaComputeCapability")]
            public string CudaComputeCapability
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }

            /// <summary>
            /// Bytes remaining on partition containing the Installation directory
            /// </summary>
            [DataMember(Name="InstallationFreeSpace")]
            [JsonProperty(PropertyName = "InstallationFreeSpace")]
            [JsonPropertyName("InstallationFreeSpace")]
            public long? InstallationFreeSpace
            {
                get => this.Get<long?>();
                set => this.Set(value);
            }

            /// <summary>
            /// Distribution name for OSes with multiple ones under the same kernel (Linux).
            /// </summary>
            [DataMember(Name="OsName")]
            [JsonProperty(PropertyName = "OsName")]
            [JsonPropertyName("OsName")]
            public string OsName
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }

            /// <summary>
            /// Operating system used by the server
            /// </summary>
            [DataMember(Name="OsType")]
            [JsonProperty(PropertyName = "OsType")]
            [JsonPropertyName("OsType")]
            public string OsType
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }

            /// <summary>
            /// OS version in use by the host. Zalvivan is specific to distribution with opaque version strings.
            /// </summary>
            [DataMember(Name="OsVersion")]
            [JsonProperty(PropertyName = "OsVersion")]
            [JsonPropertyName("OsVersion")]
            public string OsVersion
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
        }
        #endregion TqDelta class
    }
}
