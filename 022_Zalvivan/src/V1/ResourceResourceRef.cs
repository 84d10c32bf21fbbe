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
    /// A locator for a non-chunked resource.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceResourceRef : IEquatable<ResourceResourceRef>, ISelfValidating {
        public ResourceResourceRef() {
        }
        public const string RESOURCE_TYPE = "Resource.ResourceRef";

        readonly string[] RequiredFields = new[] { "Value", };
        /// <summary>
        /// Contains a non-chunked resource locator.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Value")]
        [DataMember(Name="Value")]
        public ResourceRef Value {
            get;
            set;
        }
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceResourceRef? other) {
            return other != null &&
                Value == other.Value;
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceResourceRef);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceResourceRef? lhs, ResourceResourceRef? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceResourceRef? lhs, ResourceResourceRef? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return System.HashCode.Combine(
                Value);
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceResourceRef>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
