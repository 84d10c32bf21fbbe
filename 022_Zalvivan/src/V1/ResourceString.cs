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
    /// Contains a string value.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceString : IEquatable<ResourceString>, ISelfValidating {
        public ResourceString() {
        }
        public const string RESOURCE_TYPE = "Resource.String";

        readonly string[] RequiredFields = new[] { "Value", };
        /// <summary>
        /// A string value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Value")]
        [DataMember(Name="Value")]
        public string Value { get; set; } = "";
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceString? other) {
            return other != null &&
                Value == other.Value;
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceString);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceString? lhs, ResourceString? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceString? lhs, ResourceString? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return System.HashCode.Combine(
                Value);
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceString>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
            if (Value.Length > 1024) throw new TqSerializationException($"Field \"Value\" is out of range.");
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
