#pragma warning disable CS0168, CS0105, CS1998
#nullable disable
#nullable enable annotations
namespace Zalvivan.V1 {
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.Serialization;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;
    using Newtonsoft.Json;
    /// <summary>
    /// Expands to a batch of non-chunked resources, providing embedded locators allowing each resource, if desired,
    /// to be processed in a streaming fashion.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceResourceRefs : IEquatable<ResourceResourceRefs>, ISelfValidating {
        public ResourceResourceRefs() {
        }
        public const string RESOURCE_TYPE = "Resource.ResourceRefs";

        readonly string[] RequiredFields = new[] { "Value", };
        /// <summary>
        /// Contains a collection of non-chunked resources, each of which is individually locatable.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Value")]
        [DataMember(Name="Value")]
        public List<ResourceRef> Value { get; set; } = new List<ResourceRef>();
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceResourceRefs? other) {
            return other != null &&
                Value.NullHandlingSequenceEqual(other.Value);
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceResourceRefs);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceResourceRefs? lhs, ResourceResourceRefs? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceResourceRefs? lhs, ResourceResourceRefs? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return System.HashCode.Combine(
                Value?.Count ?? 0);
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceResourceRefs>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
