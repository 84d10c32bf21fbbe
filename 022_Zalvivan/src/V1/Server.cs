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
    /// Self-managing compute node participating in container hosting
    /// </summary>
    
    [DataContract]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class Server : Resource, IEquatable<Server>, ISelfValidating, ITqDelta<Server>
    {
        
        public const string RESOURCE_TYPE = "Server";
        
        /// <summary>
        /// Unique (stable) identifier of this server in this particular Zalvivan Hosting server.
        /// </summary>
        
        [DataMember(Name="Id")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id { get; set; } = "";
        
        /// <summary>
        /// Read-only field of added OR routed IP addresses of the server (if set).
        /// </summary>
        
        [DataMember(Name="IpAddresses")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "IpAddresses", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("IpAddresses")]
        public List<string> IpAddresses { get; set; } = new List<string>();
        
        /// <summary>
        /// Current statuses of the server.
        /// </summary>
        
        [DataMember(Name="Status")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Status", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Status")]
        public List<string> Status { get; set; } = new List<string>();


   
        
        /// <summary>
        /// Measurements of the server's hardware resource utilization
        /// </summary>
        [DataMember(Name="Health")]
            [JsonProperty(PropertyName = "Health")]
            [JsonPropertyName("Health")]
            public ServerHealth Health { get; set; }

        /// <summary>
        /// Best-effort human-readable name for this server.
        /// </summary>
        [DataMember(Name="Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string Name { get; set; }

        /// <summary>
        /// Static information about the configuration of the agent
        /// </summary>
        [DataMember(Name="ProductInfo")]
            [JsonProperty(PropertyName = "ProductInfo")]
            [JsonPropertyName("ProductInfo")]
            public ProductInfo ProductInfo { get; set; }

        /// <summary>
        /// Informational-only details about the server provided by the server.
        /// </summary>
        [DataMember(Name="ServerInfo")]
            [JsonProperty(PropertyName = "ServerInfo")]
            [JsonPropertyName("ServerInfo")]
            public ServerInfo ServerInfo { get; set; }

        [DataMember(Name="Site")]
            [JsonProperty(PropertyName = "Site")]
            [JsonPropertyName("Site")]
            public Site Site { get; set; }

        /// <summary>
        /// List of software updates that are currently being downloaded, verified, or applied.
        /// </summary>
        [DataMember(Name="SoftwareUpdates")]
            [JsonProperty(PropertyName = "SoftwareUpdates")]
            [JsonPropertyName("SoftwareUpdates")]
            public List<SoftwareUpdate> SoftwareUpdates { get; set; }

        /// <summary>
        /// Configuration for supported software update
        /// </summary>
        [DataMember(Name="SoftwareUpdatesConfig")]
            [JsonProperty(PropertyName = "SoftwareUpdatesConfig")]
            [JsonPropertyName("SoftwareUpdatesConfig")]
            public SoftwareUpdatesConfig SoftwareUpdatesConfig { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<ServerStatus> StatusEnum { get => Status?.Select(s => EnumExtensions.GetEnumFromStringValue(s, ServerStatus.__Unknown)).ToList() ?? new List<ServerStatus>(); set => Status = value.Select(s => s.ToEnumMemberValue()).ToList(); }
    


        /// <summary>
        /// Highest version of software distribution currently installed
        /// </summary>
        [DataMember(Name="Version")]
            [JsonProperty(PropertyName = "Version")]
            [JsonPropertyName("Version")]
            public string Version { get; set; }


    
        
        private readonly string[] RequiredFields = [
            "Id", "IpAddresses", "Status"
        ];
        
        public Server()
        {
        }
    
        
        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        
        public override string GetKey() => Id;
        
        public bool Equals(Server other)
        {
            return other is not null &&
                  base.Equals(other) &&
                  Id == other.Id &&
                  this.IpAddresses.NullHandlingSequenceEqual(other.IpAddresses) &&
                  Name == other.Name &&
                  this.Status.NullHandlingSequenceEqual(other.Status) &&
                  Version == other.Version;
        }
        
        public override bool Equals(object obj) => Equals(obj as Server);
        
        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }
        
        public override object Clone()
        {
            var original = ZalvivanSerializer.Serialize(this, isPayloadOnly:false);
            var cloned = ZalvivanSerializer.Deserialize<Server>(original);
            return cloned;
        }
        
        public override void Validate()
        {
            if (Id.Length > 1024)
                throw new TqSerializationException("Field \"Id\" is out of range.");

            if (Name?.Length > 1024)
                throw new TqSerializationException("Field \"Name\" is out of range.");

            if (Version?.Length > 1024)
                throw new TqSerializationException("Field \"Version\" is out of range.");

        }
        
        #region Patch class
        
        public class Patch : PatchBase
        {
            
            /// <summary>
            /// Best-effort human-readable name for this server.
            /// </summary>
            [DataMember(Name="Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string Name
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
                
            /// <summary>
            /// Highest version of software distribution currently installed
            /// </summary>
            [DataMember(Name="Version")]
            [JsonProperty(PropertyName = "Version")]
            [JsonPropertyName("Version")]
            public string Version
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
        }
        
        #endregion Patch class
        
        public Patch CreatePatch(Server original)
        {
            var patch = new Patch();
            if (this.Name != original.Name)
                patch.Name = this.Name;
            if (this.Version != original.Version)
                patch.Version = this.Version;
            return patch;
        }

        DeltaBase ITqDelta<Server>.CreateDelta(Server original) => this.CreateDelta(original, null);

        DeltaBase ITqDelta<Server>.CreateDelta(Server original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);
        
        private TqDelta CreateDelta(Server original, IEnumerable<string>? trackedFields)
        {
            var delta = new TqDelta(trackedFields);
            if (this.Id != original.Id)
                delta.Id = this.Id;

            if (!this.IpAddresses.NullHandlingSequenceEqual(original.IpAddresses))
                delta.IpAddresses = this.IpAddresses;

            if (this.Name != original.Name)
                delta.Name = this.Name;

            if (!this.Status.NullHandlingSequenceEqual(original.Status))
                delta.Status = this.Status;

            if (this.Version != original.Version)
                delta.Version = this.Version;

            return delta;
        }
        
        #region TqDelta class
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() { }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) { }

            /// <summary>
            /// Unique (stable) identifier of this server in this particular Zalvivan Hosting server.
            /// </summary>
            [DataMember(Name="Id")]
            [JsonProperty(PropertyName = "Id")]
            [JsonPropertyName("Id")]
            public string Id
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
            
            /// <summary>
            /// Read-only field of added OR routed IP addresses of the server (if set).
            /// </summary>
            [DataMember(Name="IpAddresses")]
            [JsonProperty(PropertyName = "IpAddresses")]
            [JsonPropertyName("IpAddresses")]
            public List<string> IpAddresses
            {
                get => this.Get<List<string>?>();
                set => this.Set(value);
            }
                
            /// <summary>
            /// Best-effort human-readable name for this server.
            /// </summary>
            [DataMember(Name="Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string Name
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
                
            /// <summary>
            /// Current statuses of the server.
            /// </summary>
            [DataMember(Name="Status")]
            [JsonProperty(PropertyName = "Status")]
            [JsonPropertyName("Status")]
            public List<string> Status
            {
                get => this.Get<List<string?>?>();
                set => this.Set(value);
            }
                
            /// <summary>
            /// Highest version of software distribution currently installed
            /// </summary>
            [DataMember(Name="Version")]
            [JsonProperty(PropertyName = "Version")]
            [JsonPropertyName("Version")]
            public string Version
            {
                get => this.Get<string?>();
                set => this.Set(value);
            }
        }
        
        #endregion TqDelta class

        public static class ActionNames
        {
            public const string Add = "Zalvivan.V1.Add";
            public const string JoinSite = "Zalvivan.V1.JoinSite";
            public const string JoinSiteRequest = "Zalvivan.V1.JoinSiteRequest";
            public const string Reboot = "Zalvivan.V1.Reboot";
        }


    }
}
