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
    /// Contains a resource reference and optionally, the referenced resource.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceRel : IEquatable<ResourceRel>, ISelfValidating {
        public ResourceRel() {
        }
        public const string RESOURCE_TYPE = "ResourceRel";

        readonly string[] RequiredFields = new[] { "Linked", "ResourceRef", };
        /// <summary>
        /// Whether or not the resource is referenced by an m:link.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Linked", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Linked")]
        [DataMember(Name="Linked")]
        public bool Linked { get; set; }

        /// <summary>
        /// If requested, the actual expanded resource.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Resource")]
        [System.Text.Json.Serialization.JsonPropertyName("Resource")]
        [DataMember(Name="Resource")]
        public Resource Resource { get; set; }
        /// <summary>
        /// A locator for the resource.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ResourceRef", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ResourceRef")]
        [DataMember(Name="ResourceRef")]
        public ResourceRef ResourceRef { get; set; }
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceRel? other) {
            return other != null &&
                Linked == other.Linked &&
                ResourceRef == other.ResourceRef;
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceRel);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceRel? lhs, ResourceRel? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceRel? lhs, ResourceRel? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return System.HashCode.Combine(
                Linked, ResourceRef);
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceRel>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
