namespace Zalvivan.V1 {
    using System;
    using System.Collections.ObjectModel;  // For Collection<>
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class TokenJWK : IEquatable<TokenJWK>, ISelfValidating {
        /// <summary>
        /// The name/type of this resource. Returned with every resource and used in relationships.
        /// </summary>
        public const string RESOURCE_TYPE = "TokenJWK";

        [DataMember(Name = "Alg")]
        [Newtonsoft.Json.JsonProperty("Alg", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Alg")]
        public string Alg { get; set; } = "";

        [DataMember(Name = "E")]
        [Newtonsoft.Json.JsonProperty("E", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("E")]
        public string E { get; set; } = "";

        [DataMember(Name = "Kid")]
        [Newtonsoft.Json.JsonProperty("Kid", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Kid")]
        public string Kid { get; set; } = "";

        [DataMember(Name = "Kty")]
        [Newtonsoft.Json.JsonProperty("Kty", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Kty")]
        public string Kty { get; set; } = "";

        [DataMember(Name = "N")]
        [Newtonsoft.Json.JsonProperty("N", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("N")]
        public string N { get; set; } = "";

        [DataMember(Name = "Use")]
        [Newtonsoft.Json.JsonProperty("Use", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Use")]
        public string Use { get; set; } = "";


        private readonly string[] RequiredFields = new string[] {
            "Alg",
            "E",
            "Kid",
            "Kty",
            "N",
            "Use",
        };

        // TqResource constructor
        public TokenJWK() {
        }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(TokenJWK? other) {
            return other != null &&
                this.Alg == other.Alg &&
                this.E == other.E &&
                this.Kid == other.Kid &&
                this.Kty == other.Kty &&
                this.N == other.N &&
                this.Use == other.Use;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as TokenJWK);
        }

        public static bool operator ==(TokenJWK? lhs, TokenJWK? rhs) {
            if (lhs is null)
                return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(TokenJWK? lhs, TokenJWK? rhs) {
            return !(lhs == rhs);
        }

        public override int GetHashCode() {
            return (this.Alg, this.E, this.Kid, this.Kty, this.N, this.Use).GetHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<TokenJWK>(ZalvivanSerializer.Serialize(this))!;
        }

        /// <summary>
        /// Checks the validity of all fields in the entity based on their constraints
        /// (field ranges, string lengths, etc.) and throws an exception if there is
        /// a mismatch.
        /// </summary>
        public void Validate() {
            if (this.Alg.Length > 1024) {
                throw new TqSerializationException($"Field \"Alg\" is out of range.");
            }

            if (this.E.Length > 1024) {
                throw new TqSerializationException($"Field \"E\" is out of range.");
            }

            if (this.Kid.Length > 1024) {
                throw new TqSerializationException($"Field \"Kid\" is out of range.");
            }

            if (this.Kty.Length > 1024) {
                throw new TqSerializationException($"Field \"Kty\" is out of range.");
            }

            if (this.N.Length > 1024) {
                throw new TqSerializationException($"Field \"N\" is out of range.");
            }

            if (this.Use.Length > 1024) {
                throw new TqSerializationException($"Field \"Use\" is out of range.");
            }
        }
    }
}
