#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1573
#pragma warning disable CS1591

using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Zalvivan.Net;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable NotAccessedPositionalProperty.Local
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedType.Global

namespace Zalvivan.V1
{
    /// <summary>
    /// Export markdown documentation to Markdown/SnapshotResponse.md
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class SnapshotResponse : IEquatable<SnapshotResponse>, ISelfValidating
    {
        /// <summary>
        /// DO NOT USE! This generated reference is needed internally to assist the parsing of generic resources.
        /// </summary>
        public const string RESOURCE_TYPE = "SnapshotResponse";
        private readonly string[] RequiredFields = new[] { "Image", "Metadata" };

        /// <summary>
        /// Default constructor for SnapshotResponse. Useful for creating new resources
        /// </summary>
        public SnapshotResponse() {}
        
        /// <summary>
        /// The JPEG image bytes
        /// </summary>
        [DataMember(Name = "Image")]
        [JsonProperty(PropertyName = "Image", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Image")]
        public byte[] Image { get; set; }

        /// <summary>
        /// MetaData for an Image
        /// </summary>
        [DataMember(Name = "Metadata")]
        [JsonProperty(PropertyName = "Metadata", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Metadata")]
        public MediaMetadata Metadata { get; set; }
        
        /// <summary>
        /// This method is a light-weight way to check if a field is "required" by the API for uploaded resources
        /// If you receive resources from the API, it's safe to assume that the non-null values are present.
        /// </summary>
        /// <param name="propertyName">The case-insensitive property name to check for</param>
        /// <returns>True if Zalvivan requires this resource in order to create or sync a valid version to Milestone XProtect</returns>
        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(SnapshotResponse other)
        {
            return other != null &&
                Image == other.Image && Metadata == other.Metadata;
        }
        
        /// <inheritdoc />
        public override bool Equals(object obj) => Equals(obj as SnapshotResponse);
        
        public static bool operator ==(SnapshotResponse lhs, SnapshotResponse rhs) {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(SnapshotResponse lhs, SnapshotResponse rhs) {
            return !(lhs == rhs);
        }
        
        /// <inheritdoc />
        public override int GetHashCode() => (Image, Metadata).GetHashCode();

        /// <inheritdoc />
        public object Clone() => ZalvivanSerializer.Deserialize<SnapshotResponse>(ZalvivanSerializer.Serialize(this));
        
        /// <inheritdoc />
        public void Validate()
        {
        }
    }
}
