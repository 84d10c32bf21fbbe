namespace Zalvivan.V1 {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;  // For Collection<>
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class TokenJWKS : IEquatable<TokenJWKS>, ISelfValidating {
        /// <summary>
        /// The name/type of this resource. Returned with every resource and used in relationships.
        /// </summary>
        public const string RESOURCE_TYPE = "TokenJWKS";

        [DataMember(Name = "Keys")]
        [Newtonsoft.Json.JsonProperty("Keys", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Keys")]
        public List<TokenJWK> Keys { get; set; } = new List<TokenJWK>();


        private readonly string[] RequiredFields = new string[] {
            "Keys",
        };

        // TqResource constructor
        public TokenJWKS() {
        }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(TokenJWKS? other) {
            return other != null &&
                this.Keys.NullHandlingSequenceEqual(other.Keys);
        }

        public override bool Equals(object? obj) {
            return Equals(obj as TokenJWKS);
        }

        public static bool operator ==(TokenJWKS? lhs, TokenJWKS? rhs) {
            if (lhs is null)
                return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(TokenJWKS? lhs, TokenJWKS? rhs) {
            return !(lhs == rhs);
        }

        public override int GetHashCode() {
            var hash = new HashCode();
            if (this.Keys != null)
                foreach (var key in this.Keys)
                    hash.Add(key);
            return hash.ToHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<TokenJWKS>(ZalvivanSerializer.Serialize(this))!;
        }

        /// <summary>
        /// Checks the validity of all fields in the entity based on their constraints
        /// (field ranges, string lengths, etc.) and throws an exception if there is
        /// a mismatch.
        /// </summary>
        public void Validate() {
        }
    }
}
