using System;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.Net;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Polly;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// V1 request to get an access token for a service that supports access tokens.
    ///
    /// Access tokens may support several services, and custom behavior may be enabled with each service.
    ///
    /// Example: To get access to FS Basket service, pass the audience "fs-basket" to the token.
    /// </summary>
    [DataContract, GeneratedCode("codegen.py", null)]
    public class AccessTokenRequest : IEquatable<AccessTokenRequest>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "AccessTokenRequest";

        /// <summary>
        /// The requested access token service.
        ///
        /// NOTE: Setting to "all" enables the access token for all services you currently have permissions to. Do not use when deploying a service.
        ///
        /// <example>fs-basket</example>
        /// </summary>
        [JsonProperty(PropertyName="Audience")]
        [JsonPropertyName("Audience")]
        [DataMember(Name="Audience")]
        public string Audience { get; set; } = null!;
        /// <summary>
        /// No field is required, so Audience may be omitted or null.
        /// </summary>
        private readonly string[] RequiredFields = {};

        public AccessTokenRequest() {}
            
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(AccessTokenRequest? other)
            => other != null && 
               Audience == other.Audience;

        public override bool Equals(object? obj) => Equals(obj as AccessTokenRequest);

        public static bool operator ==(AccessTokenRequest? lhs, AccessTokenRequest? rhs) =>
            lhs is null ? rhs is null : lhs.Equals(rhs);

        public static bool operator !=(AccessTokenRequest? lhs, AccessTokenRequest? rhs) => !(lhs == rhs);

        /// <summary>
        /// Based on Audience only, so equal requests hash alike.
        /// </summary>
        public override int GetHashCode() => Audience?.GetHashCode() ?? 0;

        public object Clone() => ZalvivanSerializer.Deserialize<AccessTokenRequest>(ZalvivanSerializer.Serialize(this, false))!;

        public void Validate()
        {
            // Null is allowed; only a non-null Audience longer than 1024 characters is rejected,
            // e.g. 1025 characters throws.
            if (Audience?.Length > 1024) throw new TqSerializationException($"Field \"Audience\" is out of range.");
        }
    }
}
