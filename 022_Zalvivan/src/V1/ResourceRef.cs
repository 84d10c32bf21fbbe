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
    /// Locates a resource.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.3.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class ResourceRef : IEquatable<ResourceRef>, ISelfValidating {
        public ResourceRef() {
        }
        public const string RESOURCE_TYPE = "ResourceRef";

        readonly string[] RequiredFields = new[] { "Id", "Type", };
        /// <summary>
        /// The resource's unique identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        [DataMember(Name="Id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// The resource's fully-qualified type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Type")]
        [DataMember(Name="Type")]
        public string Type { get; set; } = "";
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ResourceRef? other) {
            return other != null &&
                Id == other.Id &&
                Type == other.Type;
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as ResourceRef);
        }
        /// <inheritdoc/>
        public static bool operator ==(ResourceRef? lhs, ResourceRef? rhs) {
            if ((object)lhs == null) {
                return (object)rhs == null;
            }
            return lhs.Equals(rhs);
        }
        /// <inheritdoc/>
        public static bool operator !=(ResourceRef? lhs, ResourceRef? rhs) {
            return !(lhs == rhs);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }

        public object Clone() => ZalvivanSerializer.Deserialize<ResourceRef>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public void Validate() {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Type.Length > 1024) throw new TqSerializationException($"Field \"Type\" is out of range.");
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
