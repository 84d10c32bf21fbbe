namespace Zalvivan.V1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Zalvivan.Net;

    /// <summary>
    /// Claim Info
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class ClaimInfo : IEquatable<ClaimInfo>, ISelfValidating
    {
        /// <summary>
        /// caching common value `ClaimInfo`.
        /// </summary>
        public const string RESOURCE_TYPE = "ClaimInfo";

        /// <summary>
        /// Organization Id (claimant)
        /// TYPE: String
        /// </summary>
        [DataMember(Name="OrganizationId")]
        [JsonProperty(PropertyName = "OrganizationId", Required = Required.Always)]
        [System.Text.Json.Serialization.JsonPropertyName("OrganizationId")]
        public string OrganizationId { get; set; } = "";

        private readonly string[] RequiredFields = { "OrganizationId" };

        /// <summary>
        /// Create a fully initialized instance of `ClaimInfo`.
        /// </summary>
        public ClaimInfo(
        )
        {
        }

        /// <summary>
        /// Is field required.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <returns>true if field is required; otherwise, false.</returns>
        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="other">this `ClaimInfo` against which to compare.</param>
        /// <returns>true if this `ClaimInfo` is equal to the other; otherwise, false.</returns>
        public bool Equals(ClaimInfo? other)
        {
            return other != null &&
                this.OrganizationId == other.OrganizationId;
        }
        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="obj">the object to compare.</param>
        /// <returns>true if this `ClaimInfo` is equal to the other; otherwise, false.</returns>
        public override bool Equals(object? obj)
        {
            return this.Equals(obj as ClaimInfo);
        }

        /// <summary>
        /// Equality operator.
        /// </summary>
        /// <returns>true if `ClaimInfo` is equal to the other; otherwise, false.</returns>
        public static bool operator ==(ClaimInfo? lhs, ClaimInfo? rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }
        /// <summary>
        /// Not-equal operator.
        /// </summary>
        /// <returns>true if `ClaimInfo` is not equal to the other; otherwise, false.</returns>
        public static bool operator !=(ClaimInfo? lhs, ClaimInfo? rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Generate a hash code.
        /// </summary>
        /// <returns>A hash code value generated for a `ClaimInfo`.</returns>
        public override int GetHashCode()
        {
            return this.OrganizationId?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Makes a deep copy/clone of a `ClaimInfo`.
        /// </summary>
        /// <returns>A deep copy/clone of a `ClaimInfo`.</returns>
        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<ClaimInfo>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>
        /// Validate this `ClaimInfo`.
        /// </summary>
        public void Validate()
        {
            if (OrganizationId.Length > 1024)
            {
                throw new TqSerializationException($"Field \"OrganizationId\" is out of range.");
            }
        }
    }
}
