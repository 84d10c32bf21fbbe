namespace Zalvivan.V1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Zalvivan.Net;

    /// <summary>
    /// Client Resources
    /// An IW client module 
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class ClientModule : Resource, IEquatable<ClientModule>, ISelfValidating, ITqDelta<ClientModule>
    {
        /// <summary>
        /// caching common value `ClientModule`.
        /// </summary>
        public const string RESOURCE_TYPE = "ClientModule";

        /// <summary>
        /// Environments the module is compatible with
        /// TYPE: ClientModuleEnvironment
        /// </summary>
        [DataMember(Name="Environments")]
        [JsonProperty(PropertyName = "Environments", Required = Required.Always)]
        [System.Text.Json.Serialization.JsonPropertyName("Environments")]
        public List<string> Environments { get; set; } = new List<string>();

        /// <summary>
        /// Human-readable description of the module
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Description", IsRequired=false)]
        [JsonProperty(PropertyName = "Description", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Description")]
        public string? Description { get; set; }

        /// <summary>
        /// Environments the module is compatible with
        /// TYPE: ClientModuleEnvironment[]
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<ClientModuleEnvironment> EnvironmentsEnum
        {
            get => this.Environments?.Select(s => EnumExtensions.GetEnumFromStringValue(s, ClientModuleEnvironment.__Unknown)).ToList() ?? new List<ClientModuleEnvironment>();
            set => this.Environments = value.Select(s => s.ToEnumMemberValue()).ToList();
        }

        /// <summary>
        /// Route of icon
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Icon", IsRequired=false)]
        [JsonProperty(PropertyName = "Icon", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Icon")]
        public string? Icon { get; set; }

        /// <summary>
        /// Id of the module
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Id")]
        [JsonProperty(PropertyName = "Id", Required = Required.Always)]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// Display name of the module
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Name", IsRequired=false)]
        [JsonProperty(PropertyName = "Name", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string? Name { get; set; }

        /// <summary>
        /// Route in browser to modules entry file
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Route", IsRequired=false)]
        [JsonProperty(PropertyName = "Route", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Route")]
        public string? Route { get; set; }

        /// <summary>
        /// The Lifecycle Status of the client module.
        /// TYPE: ClientModuleStatus
        /// </summary>
        [DataMember(Name="Status", IsRequired=false)]
        [JsonProperty(PropertyName = "Status", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Status")]
        [DefaultValue(Defaults.Status)]
        public string Status { get; set; } = Defaults.Status;

        /// <summary>
        /// The Lifecycle Status of the client module.
        /// TYPE: ClientModuleStatus
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public ClientModuleStatus? StatusEnum
        {
            get => this.Status is null ? default(ClientModuleStatus?) : EnumExtensions.GetEnumFromStringValue(this.Status, ClientModuleStatus.__Unknown);
            set => this.Status = value?.ToEnumMemberValue();
        }

        /// <summary>
        /// Base-url of static resources
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Uri", IsRequired=false)]
        [JsonProperty(PropertyName = "Uri", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Uri")]
        public string? Uri { get; set; }

        /// <summary>
        /// Semantic version of module being inserted/updated
        /// TYPE: String
        /// </summary>
        [DataMember(Name="Version", IsRequired=false)]
        [JsonProperty(PropertyName = "Version", Required = Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string? Version { get; set; }

        /// <summary>
        /// Actions class 
        /// </summary>
        public static class ActionNames
        {
            /// <summary>
            /// caching common value `Zalvivan.V1.Add`.
            /// </summary>
            public const string Add = "Zalvivan.V1.Add";
        }

        /// <summary>
        /// Defaults class 
        /// </summary>
        public static class Defaults
        {
            /// <summary>
            /// `Available`. The Lifecycle Status of the client module. [<see cref="ClientModuleStatus.Available"/>]
            /// </summary>
            public const string Status = "Available";
        }

        /// <summary>
        /// Create a fully initialized instance of `ClientModule`.
        /// </summary>
        public ClientModule(
        )
        {
            Status = Defaults.Status;
        }

        private readonly string[] RequiredFields = { "Environments", "Id" };

        /// <summary>
        /// Is field required.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <returns>true if field is required; otherwise, false.</returns>
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        /// <inheritdoc cref="Resource.GetKey"/>
        public override string GetKey() => this.Id;

        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="other">this `ClientModule` against which to compare.</param>
        /// <returns>true if this `ClientModule` is equal to the other; otherwise, false.</returns>
        public bool Equals(ClientModule? other)
        {
            return other != null &&
                base.Equals(other) &&
                this.Description == other.Description &&
                this.Environments.NullHandlingSequenceEqual(other.Environments) &&
                this.Icon == other.Icon &&
                this.Id == other.Id &&
                this.Name == other.Name &&
                this.Route == other.Route &&
                this.Status == other.Status &&
                this.Uri == other.Uri &&
                this.Version == other.Version;
        }
        /// <summary>
        /// Comparable interface implementation.
        /// </summary>
        /// <param name="obj">the object to compare.</param>
        /// <returns>true if this `ClientModule` is equal to the other; otherwise, false.</returns>
        public override bool Equals(object? obj)
        {
            return this.Equals(obj as ClientModule);
        }

        /// <summary>
        /// Generate a hash code.
        /// </summary>
        /// <returns>A hash code value generated for a `ClientModule`.</returns>
        public override int GetHashCode()
        {
            return this.Id.GetHashCodeOrdinal();
        }

        /// <summary>
        /// Makes a deep copy/clone of a `ClientModule`.
        /// </summary>
        /// <returns>A deep copy/clone of a `ClientModule`.</returns>
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<ClientModule>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>
        /// Validate this `ClientModule`.
        /// </summary>
        public override void Validate()
        {
            if (Description?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Description\" is out of range.");
            }
            if (Icon?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Icon\" is out of range.");
            }
            if (Id.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Id\" is out of range.");
            }
            if (Name?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Name\" is out of range.");
            }
            if (Route?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Route\" is out of range.");
            }
            if (Version != null && !System.Text.RegularExpressions.Regex.IsMatch(Version, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$"))
            {
                throw new TqSerializationException($"Field \"Version\" is not in the correct format.");
            }
        }

        DeltaBase ITqDelta<ClientModule>.CreateDelta(ClientModule original)
        {
            return CreateDelta(original);
        }

        DeltaBase ITqDelta<ClientModule>.CreateDelta(ClientModule original, IEnumerable<string>? trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(ClientModule original, IEnumerable<string>? trackedFields = null)
        {
            TqDelta delta = new TqDelta(trackedFields);
            if (this.Description != original.Description) {
                delta.Description = Description;
            }
            if (!this.Environments.NullHandlingSequenceEqual(original.Environments)) {
                delta.Environments = Environments;
            }
            if (this.Icon != original.Icon) {
                delta.Icon = Icon;
            }
            if (this.Id != original.Id) {
                delta.Id = Id;
            }
            if (this.Name != original.Name) {
                delta.Name = Name;
            }
            if (this.Route != original.Route) {
                delta.Route = Route;
            }
            if (this.Status != original.Status) {
                delta.Status = Status;
            }
            if (this.Uri != original.Uri) {
                delta.Uri = Uri;
            }
            if (this.Version != original.Version) {
                delta.Version = Version;
            }
            return delta;
        }

        /// <summary>
        /// Client Resources An IW client module [<see cref="ClientModule"/>]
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
            /// Human-readable description of the module
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Description")]
            [JsonProperty(PropertyName = "Description")]
            [System.Text.Json.Serialization.JsonPropertyName("Description")]
            public string? Description {
                get => Get<string?>("Description");
                set => Set(value, "Description");
            }
            /// <summary>
            /// Environments the module is compatible with
            /// TYPE: ClientModuleEnvironment
            /// </summary>
            [DataMember(Name="Environments")]
            [JsonProperty(PropertyName = "Environments")]
            [System.Text.Json.Serialization.JsonPropertyName("Environments")]
            public List<string>? Environments {
                get => Get<List<string>?>("Environments");
                set => Set(value, "Environments");
            }
            /// <summary>
            /// Route of icon
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Icon")]
            [JsonProperty(PropertyName = "Icon")]
            [System.Text.Json.Serialization.JsonPropertyName("Icon")]
            public string? Icon {
                get => Get<string?>("Icon");
                set => Set(value, "Icon");
            }
            /// <summary>
            /// Id of the module
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Id")]
            [JsonProperty(PropertyName = "Id")]
            [System.Text.Json.Serialization.JsonPropertyName("Id")]
            public string? Id {
                get => Get<string?>("Id");
                set => Set(value, "Id");
            }
            /// <summary>
            /// Display name of the module
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Name")]
            [JsonProperty(PropertyName = "Name")]
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
            public string? Name {
                get => Get<string?>("Name");
                set => Set(value, "Name");
            }
            /// <summary>
            /// Route in browser to modules entry file
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Route")]
            [JsonProperty(PropertyName = "Route")]
            [System.Text.Json.Serialization.JsonPropertyName("Route")]
            public string? Route {
                get => Get<string?>("Route");
                set => Set(value, "Route");
            }
            /// <summary>
            /// The Lifecycle Status of the client module.
            /// TYPE: ClientModuleStatus
            /// </summary>
            [DataMember(Name="Status")]
            [JsonProperty(PropertyName = "Status")]
            [System.Text.Json.Serialization.JsonPropertyName("Status")]
            public string? Status {
                get => Get<string?>("Status");
                set => Set(value, "Status");
            }
            /// <summary>
            /// Base-url of static resources
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Uri")]
            [JsonProperty(PropertyName = "Uri")]
            [System.Text.Json.Serialization.JsonPropertyName("Uri")]
            public string? Uri {
                get => Get<string?>("Uri");
                set => Set(value, "Uri");
            }
            /// <summary>
            /// Semantic version of module being inserted/updated
            /// TYPE: String
            /// </summary>
            [DataMember(Name="Version")]
            [JsonProperty(PropertyName = "Version")]
            [System.Text.Json.Serialization.JsonPropertyName("Version")]
            public string? Version {
                get => Get<string?>("Version");
                set => Set(value, "Version");
            }
        }
    }
}
