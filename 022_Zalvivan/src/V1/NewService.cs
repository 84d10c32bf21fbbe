using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Web;
using Zalvivan.Net;
using Zalvivan.Net.Utils;


#pragma warning disable CS0169, CS1591, IDE1006

namespace Zalvivan.V1 {
    ///<summary>
    /// A cluster microservice.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewService : IEquatable<NewService>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewService";

        ///<summary>
        /// The exposed paths for this microservice.
        ///</summary>
        [DataMember(Name = "Routes")]
        [JsonProperty(PropertyName = "Routes", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Routes")]
        public List<ProxyRoute> Routes { get; set; } = new List<ProxyRoute>();

        ///<summary>
        /// A microservice identifier. Must be "EdgeProxy" for proxies.
        ///</summary>
        [DataMember(Name = "ServiceType")]
        [JsonProperty(PropertyName = "ServiceType", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ServiceType")]
        public string ServiceType { get; set; } = "";

        private readonly string[] RequiredFields =  {
            "Port",
            "Routes",
            "ServiceType"
        };

        public NewService() { }

        [DataMember(Name = "ApiVersions")]
        [JsonProperty(PropertyName = "ApiVersions")]
        [System.Text.Json.Serialization.JsonPropertyName("ApiVersions")]
        public StringMap? ApiVersions { get; set; }

        ///<summary>
        /// How long a service is valid in seconds post expected explicit
        ///event. If not set, defaults to 120 seconds.
        ///</summary>
        [DataMember(Name = "ExpirationSeconds")]
        [JsonProperty(PropertyName = "ExpirationSeconds")]
        [System.Text.Json.Serialization.JsonPropertyName("ExpirationSeconds")]
        public long? ExpirationSeconds { get; set; }

        ///<summary>
        /// Target host when proxying (relative or absolute).
        ///</summary>
        [DataMember(Name = "Host")]
        [JsonProperty(PropertyName = "Host")]
        [System.Text.Json.Serialization.JsonPropertyName("Host")]
        public string? Host { get; set; }

        ///<summary>
        /// The unique identifier for this service.
        ///</summary>
        [DataMember(Name = "Id")]
        [JsonProperty(PropertyName = "Id")]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string? Id { get; set; }

        ///<summary>
        /// The TCP port this microservice is running on.
        ///</summary>
        [DataMember(Name = "Port")]
        [JsonProperty(PropertyName = "Port", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Port")]
        public long Port { get; set; }

        ///<summary>
        /// The identifier of the parent microservice that fronts this
        ///microservice.
        ///</summary>
        [DataMember(Name = "ServerId")]
        [JsonProperty(PropertyName = "ServerId")]
        [System.Text.Json.Serialization.JsonPropertyName("ServerId")]
        public string? ServerId { get; set; }

        ///<summary>
        /// The service's software version.
        ///</summary>
        [DataMember(Name = "Version")]
        [JsonProperty(PropertyName = "Version")]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string? Version { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewService? other) {
            if (other == (NewService?)null) {
                return false;
            }

            return ApiVersions == other.ApiVersions &&
                   ExpirationSeconds == other.ExpirationSeconds &&
                   Host == other.Host &&
                   Id == other.Id &&
                   Port == other.Port &&
                   Routes.NullHandlingSequenceEqual(other.Routes) &&
                   ServerId == other.ServerId &&
                   ServiceType == other.ServiceType &&
                   Version == other.Version;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewService);
        }

        public static bool operator == (NewService? lhs, NewService? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewService? lhs, NewService? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewService>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // Id: The unique identifier for this service.
            if (Id?.Length > 1024) {
                throw new TqSerializationException("Field \"Id\" is out of range.");
            }

            // ServerId: The identifier of the parent microservice that fronts
            //      this microservice.
            if (ServerId?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"ServerId\" is out of range.");
            }

            // ServiceType: A microservice identifier. Must be "EdgeProxy" for proxies.
            if (ServiceType.Length > 1024)
            {
                throw new TqSerializationException($"Field \"ServiceType\" is out of range.");
            }

            // Version: The service's software version.
            if (Version?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Version\" is out of range.");
            }
        }
    }
}
