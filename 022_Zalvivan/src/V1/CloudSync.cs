namespace Zalvivan.V1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Zalvivan.Net;

    /// <summary>
    /// Cloud Synchronization
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class CloudSync : Resource, IEquatable<CloudSync>, ISelfValidating, ITqDelta<CloudSync>
    {
        /// <summary>
        /// caching common value `CloudSync`.
        /// </summary>
        public const string RESOURCE_TYPE = "CloudSync";

        /// <summary>
        /// Organization Id (claimant)
        /// TYPE: String
        /// </summary>
        [DataMember(Name="ClaimedOrganizationId", IsRequired=false)]
        [JsonProperty(PropertyName = "ClaimedOrganizationId", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("ClaimedOrganizationId")]
        public string? ClaimedOrganizationId { get; set; }

        /// <summary>
        /// Cloud hub's view of this hub's RBAC revision.
        /// TYPE: RbacRevision
        /// </summary>
        [DataMember(Name="CloudRbacRevision", IsRequired=false)]
        [JsonProperty(PropertyName = "CloudRbacRevision", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("CloudRbacRevision")]
        public RbacRevision? CloudRbacRevision { get; set; }

        /// <summary>
        /// ClientID of the service principal for authentication into Zalvivan
        /// TYPE: String
        /// </summary>
        [DataMember(Name="ServicePrincipalLogin", IsRequired=false)]
        [JsonProperty(PropertyName = "ServicePrincipalLogin", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalLogin")]
        public string? ServicePrincipalLogin { get; set; }

        /// <summary>
        /// Client secret of the service principal for authentication into Zalvivan
        /// TYPE: String
        /// </summary>
        [DataMember(Name="ServicePrincipalPassword", IsRequired=false)]
        [JsonProperty(PropertyName = "ServicePrincipalPassword", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalPassword")]
        public string? ServicePrincipalPassword { get; set; }

        /// <summary>
        /// Base url for TQ layer
        /// TYPE: String
        /// </summary>
        [DataMember(Name="TqBaseUrl", IsRequired=false)]
        [JsonProperty(PropertyName = "TqBaseUrl", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("TqBaseUrl")]
        public string? TqBaseUrl { get; set; }

        /// <summary>
        /// Actions class 
        /// </summary>
        public static class ActionNames
        {
            /// <summary>
            /// caching common value `Zalvivan.V1.ClaimNotify`.
            /// </summary>
            public const string ClaimNotify = "Zalvivan.V1.ClaimNotify";
            /// <summary>
            /// caching common value `Zalvivan.V1.SetCloudCredentials`.
            /// </summary>
            public const string SetCloudCredentials = "Zalvivan.V1.SetCloudCredentials";
            /// <summary>
            /// caching common value `Zalvivan.V1.UnclaimNotify`.
            /// </summary>
            public const string UnclaimNotify = "Zalvivan.V1.UnclaimNotify";
            /// <summary>
            /// caching common value `Zalvivan.V1.SetTqBaseUrl`.
            /// </summary>
            public const string SetTqBaseUrl = "Zalvivan.V1.SetTqBaseUrl";
            /// <summary>
            /// caching common value `Zalvivan.V1.UpdateRbacRevision`.
            /// </summary>
            public const string UpdateRbacRevision = "Zalvivan.V1.UpdateRbacRevision";
        }

        /// <summary>
        /// Create a fully initialized instance of `CloudSync`.
        /// </summary>
        public CloudSync(
        )
        {
        }

        private readonly string[] RequiredFields = { };

        /// <summary>
        /// Is field required.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <returns>true if field is required; otherwise, false.</returns>
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="other">this `CloudSync` against which to compare.</param>
        /// <returns>true if this `CloudSync` is equal to the other; otherwise, false.</returns>
        public bool Equals(CloudSync? other)
        {
            return other != null &&
                base.Equals(other) &&
                this.ClaimedOrganizationId == other.ClaimedOrganizationId &&
                this.CloudRbacRevision == other.CloudRbacRevision &&
                this.ServicePrincipalLogin == other.ServicePrincipalLogin &&
                this.ServicePrincipalPassword == other.ServicePrincipalPassword &&
                this.TqBaseUrl == other.TqBaseUrl;
        }
        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="obj">the object to compare.</param>
        /// <returns>true if this `CloudSync` is equal to the other; otherwise, false.</returns>
        public override bool Equals(object? obj)
        {
            return this.Equals(obj as CloudSync);
        }

        /// <summary>
        /// Generate a hash code.
        /// </summary>
        /// <returns>A hash code value generated for a `CloudSync`.</returns>
        public override int GetHashCode()
        {
            return (base.GetHashCode(), this.ClaimedOrganizationId, this.CloudRbacRevision, this.ServicePrincipalLogin, this.ServicePrincipalPassword, this.TqBaseUrl).GetHashCode();
        }

        /// <summary>
        /// Makes a deep copy/clone of a `CloudSync`.
        /// </summary>
        /// <returns>A deep copy/clone of a `CloudSync`.</returns>
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<CloudSync>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>
        /// Validate this `CloudSync`.
        /// </summary>
        public override void Validate()
        {
            if (ClaimedOrganizationId?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"ClaimedOrganizationId\" is out of range.");
            }
            if (ServicePrincipalLogin?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"ServicePrincipalLogin\" is out of range.");
            }
            if (ServicePrincipalPassword?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"ServicePrincipalPassword\" is out of range.");
            }
        }

        /// <summary>
        /// Create a patch object.
        /// <see cref="PatchBase"/>
        /// </summary>
        /// <param name="original">original to compare against</param>
        /// <returns><see cref="PatchBase"/></returns>
        public Patch CreatePatch(CloudSync original)
        {
            Patch patch = new Patch();
            if (ServicePrincipalLogin != original.ServicePrincipalLogin) {
                patch.ServicePrincipalLogin = this.ServicePrincipalLogin;
            }
            if (ServicePrincipalPassword != original.ServicePrincipalPassword) {
                patch.ServicePrincipalPassword = this.ServicePrincipalPassword;
            }
            return patch;
        }

        DeltaBase ITqDelta<CloudSync>.CreateDelta(CloudSync original)
        {
            return CreateDelta(original);
        }

        DeltaBase ITqDelta<CloudSync>.CreateDelta(CloudSync original, IEnumerable<string>? trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(CloudSync original, IEnumerable<string>? trackedFields = null)
        {
            TqDelta delta = new TqDelta(trackedFields);
            if (this.ClaimedOrganizationId != original.ClaimedOrganizationId) {
                delta.ClaimedOrganizationId = ClaimedOrganizationId;
            }
            if (this.CloudRbacRevision != original.CloudRbacRevision) {
                delta.CloudRbacRevision = CloudRbacRevision;
            }
            if (this.ServicePrincipalLogin != original.ServicePrincipalLogin) {
                delta.ServicePrincipalLogin = ServicePrincipalLogin;
            }
            if (this.ServicePrincipalPassword != original.ServicePrincipalPassword) {
                delta.ServicePrincipalPassword = ServicePrincipalPassword;
            }
            if (this.TqBaseUrl != original.TqBaseUrl) {
                delta.TqBaseUrl = TqBaseUrl;
            }
            return delta;
        }

        /// <summary>
        /// Partial Update for Cloud Synchronization [<see cref="CloudSync"/>]
        /// </summary>
        public class Patch : PatchBase
        {
            /// <summary>
            /// ClientID of the service principal for authentication into Zalvivan
            /// TYPE: String
            /// </summary>
            [DataMember(Name="ServicePrincipalLogin")]
            [JsonProperty(PropertyName = "ServicePrincipalLogin")]
            [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalLogin")]
            public string ServicePrincipalLogin {
                get => this.Get<string>("ServicePrincipalLogin");
                set => this.Set(value, "ServicePrincipalLogin");
            }
            /// <summary>
            /// Client secret of the service principal for authentication into Zalvivan
            /// TYPE: String
            /// </summary>
            [DataMember(Name="ServicePrincipalPassword")]
            [JsonProperty(PropertyName = "ServicePrincipalPassword")]
            [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalPassword")]
            public string ServicePrincipalPassword {
                get => this.Get<string>("ServicePrincipalPassword");
                set => this.Set(value, "ServicePrincipalPassword");
            }
        }

        /// <summary>
        /// Cloud Synchronization [<see cref="CloudSync"/>]
        /// </summary>
        public class TqDelta : DeltaBase {
            /// <summary>
            /// TqDelta's constructor.
            /// </summary>
            public TqDelta() : base()
            {
            }

            /// <summary>
            /// TqDelta's constructor for tracked properties.
            /// </summary>
            /// <param name="trackedFields"><see cref="DeltaBase.TrackedFields"/></param>
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
            }


            /// <summary>
            /// Organization Id (claimant)
            /// TYPE: String
            /// </summary>
            [DataMember(Name="ClaimedOrganizationId")]
            [JsonProperty(PropertyName = "ClaimedOrganizationId")]
            [System.Text.Json.Serialization.JsonPropertyName("ClaimedOrganizationId")]
            public string? ClaimedOrganizationId {
                get => Get<string?>("ClaimedOrganizationId");
                set => Set(value, "ClaimedOrganizationId");
            }
            /// <summary>
            /// Cloud hub's view of this hub's RBAC revision.
            /// TYPE: RbacRevision
            /// </summary>
            [DataMember(Name="CloudRbacRevision")]
            [JsonProperty(PropertyName = "CloudRbacRevision")]
            [System.Text.Json.Serialization.JsonPropertyName("CloudRbacRevision")]
            public RbacRevision? CloudRbacRevision {
                get => Get<RbacRevision?>("CloudRbacRevision");
                set => Set(value, "CloudRbacRevision");
            }
            /// <summary>
            /// ClientID of the service principal for authentication into Zalvivan
            /// TYPE: String
            /// </summary>
            [DataMember(Name="ServicePrincipalLogin")]
            [JsonProperty(PropertyName = "ServicePrincipalLogin")]
            [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalLogin")]
            public string? ServicePrincipalLogin {
                get => Get<string?>("ServicePrincipalLogin");
                set => Set(value, "ServicePrincipalLogin");
            }
            /// <summary>
            /// Client secret of the service principal for authentication into Zalvivan
            /// TYPE: String
            /// </summary>
            [DataMember(Name="ServicePrincipalPassword")]
            [JsonProperty(PropertyName = "ServicePrincipalPassword")]
            [System.Text.Json.Serialization.JsonPropertyName("ServicePrincipalPassword")]
            public string? ServicePrincipalPassword {
                get => Get<string?>("ServicePrincipalPassword");
                set => Set(value, "ServicePrincipalPassword");
            }
            /// <summary>
            /// Base url for TQ layer
            /// TYPE: String
            /// </summary>
            [DataMember(Name="TqBaseUrl")]
            [JsonProperty(PropertyName = "TqBaseUrl")]
            [System.Text.Json.Serialization.JsonPropertyName("TqBaseUrl")]
            public string? TqBaseUrl {
                get => Get<string?>("TqBaseUrl");
                set => Set(value, "TqBaseUrl");
            }
        }
    }
}
