using Zalvivan.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Ardalis.GuardClauses;
#nullable enable

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class P2PConnectionInfo : IEquatable<P2PConnectionInfo>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "P2PConnectionInfo";

        [DataMember(Name="AblyInfo")]
        [JsonProperty(PropertyName="AblyInfo", Required = Required.Default)]
        [JsonPropertyName("AblyInfo")]
        public AblyInfo? AblyInfo
        {
            get;
            set;
        }


        [DataMember(Name="IceServers")]
        [JsonProperty(PropertyName="IceServers", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("IceServers")]
        public List<IceServer> IceServers { get; set; } = new List<IceServer>();

        /// <summary>
        /// Which signaling provider this connection info contains.
        /// </summary>
        [DataMember(Name="Provider")]
        [JsonProperty(PropertyName="Provider", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Provider")]
        public string Provider { get; set; } = "";
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]

        public SignalingProvider ProviderEnum
        {
            get => Provider.GetEnumFromStringValue(SignalingProvider.__Unknown); set => Provider = value.ToEnumMemberValue();
        }

        [DataMember(Name="PubNubInfo")]
        [JsonProperty(PropertyName="PubNubInfo", Required = Required.Default)]
        [JsonPropertyName("PubNubInfo")]
        public PubNubInfo? PubNubInfo
        {
            get;
            set;
        }

        private readonly string[] RequiredFields = [
            "IceServers",
            "Provider",
        ];

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(P2PConnectionInfo? other)
        {
            return other is not null && AblyInfo == other.AblyInfo && IceServers.NullHandlingSequenceEqual(other.IceServers) &&  Provider == other.Provider && PubNubInfo == other.PubNubInfo;
        }

        public override bool Equals(object? obj)
        { 
            return Equals(obj as P2PConnectionInfo);
        }
        public static bool operator ==(P2PConnectionInfo? lhs, P2PConnectionInfo? rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(P2PConnectionInfo? lhs, P2PConnectionInfo? rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return (AblyInfo, Provider, PubNubInfo).GetHashCode();
        }
        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<P2PConnectionInfo>(ZalvivanSerializer.Serialize(this, false))!;
        }

        public void Validate()

        {
        }
    }
}
