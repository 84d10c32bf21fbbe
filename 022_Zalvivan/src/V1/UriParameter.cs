namespace Zalvivan.V1 {
    using System;
    using System.Collections.ObjectModel;  // For Collection<>
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class UriParameter : IEquatable<UriParameter>, ISelfValidating {
        /// <summary>
        /// The name/type of this resource. Returned with every resource and used in relationships.
        /// </summary>
        public const string RESOURCE_TYPE = "UriParameter";

        [DataMember(Name = "Uri")]
        [Newtonsoft.Json.JsonProperty("Uri", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Uri")]
        public string Uri { get; set; } = "";


        private readonly string[] RequiredFields = new string[] {
            "Uri",
        };

        // TqResource constructor
        public UriParameter() {
        }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(UriParameter? other) {
            return other != null &&
                this.Uri == other.Uri;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as UriParameter);
        }

        public static bool operator ==(UriParameter? lhs, UriParameter? rhs) {
            if (lhs is null)
                return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(UriParameter? lhs, UriParameter? rhs) {
            return !(lhs == rhs);
        }

        public override int GetHashCode() {
            return (this.Uri ?? "").GetHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<UriParameter>(ZalvivanSerializer.Serialize(this))!;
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
