namespace Zalvivan.V1 {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;  // For Collection<>
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class UserGroup : Resource, IEquatable<UserGroup>, ISelfValidating, ITqDelta<UserGroup> {
        /// <summary>
        /// The name/type of this resource. Returned with every resource and used in relationships.
        /// </summary>
        public new const string RESOURCE_TYPE = "UserGroup";

        [DataMember(Name = "Id")]
        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; } = "";

        [DataMember(Name = "Name", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Name", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }

        [DataMember(Name = "Organization", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Organization", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Organization")]
        public Organization? Organization { get; set; }

        [DataMember(Name = "Policies", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Policies", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Policies")]
        public List<Policy>? Policies { get; set; }

        public static class ActionNames {
            public const string Add = "Zalvivan.V1.Add";
        }

        [DataMember(Name = "Users", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Users", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Users")]
        public List<User>? Users { get; set; }


        private readonly string[] RequiredFields = new string[] {
            "Id",
        };

        // TqResource constructor
        public UserGroup() {
        }

        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey() {
            return this.Id;
        }

        public bool Equals(UserGroup? other) {
            return other != null &&
                base.Equals(other) &&
                this.Id == other.Id &&
                this.Name == other.Name;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as UserGroup);
        }

        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }

        public override object Clone() {
            return ZalvivanSerializer.Deserialize<UserGroup>(ZalvivanSerializer.Serialize(this))!;
        }

        /// <summary>
        /// Checks the validity of all fields in the entity based on their constraints
        /// (field ranges, string lengths, etc.) and throws an exception if there is
        /// a mismatch.
        /// </summary>
        public override void Validate() {
            if (this.Id.Length > 1024) {
                throw new TqSerializationException($"Field \"Id\" is out of range.");
            }

            if (this.Name?.Length > 1024) {
                throw new TqSerializationException($"Field \"Name\" is out of range.");
            }
        }

        // TqResource class
        public class TqDelta : DeltaBase
        {
            public TqDelta() : base()
            {                
            }

            internal TqDelta(IEnumerable<string>? trackedFields = null) : base(trackedFields)
            {
            }

            [DataMember(Name = "Id")]
            [Newtonsoft.Json.JsonProperty("Id")]
            [JsonPropertyName("Id")]
            public string? Id
            {
                get => this.Get<string?>("Id");
                set => this.Set(value, "Id");
            }

            [DataMember(Name = "Name")]
            [Newtonsoft.Json.JsonProperty("Name")]
            [JsonPropertyName("Name")]
            public string? Name
            {
                get => this.Get<string?>("Name");
                set => this.Set(value, "Name");
            }
        }

        // TqResource class
        public class Patch : PatchBase
        {
            [DataMember(Name = "Name")]
            [Newtonsoft.Json.JsonProperty("Name")]
            [JsonPropertyName("Name")]
            public string? Name
            {
                get => this.Get<string?>("Name");
                set => this.Set(value, "Name");
            }
        }

        public Patch CreatePatch(UserGroup original) {
            var result = new Patch();
            if (this.Name != original.Name) {
                result.Name = this.Name;
            }
            return result;
        }

        DeltaBase ITqDelta<UserGroup>.CreateDelta(UserGroup original) {
            return this.CreateDelta(original, null);
        }

        DeltaBase ITqDelta<UserGroup>.CreateDelta(UserGroup original, IEnumerable<string>? trackedFields) {
            return this.CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(UserGroup original, IEnumerable<string>? trackedFields) {
            var result = new TqDelta(trackedFields);
            if (this.Id != original.Id) {
                result.Id = this.Id;
            }
            if (this.Name != original.Name) {
                result.Name = this.Name;
            }
            return result;
        }
    }
}
