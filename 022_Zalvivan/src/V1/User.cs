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
    public class User : Resource, IEquatable<User>, ISelfValidating, ITqDelta<User> {
        /// <summary>
        /// The name/type of this resource. Returned with every resource and used in relationships.
        /// </summary>
        public new const string RESOURCE_TYPE = "User";

        [DataMember(Name = "Account", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Account", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Account")]
        public Account? Account { get; set; }

        [DataMember(Name = "DefaultOrganization", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("DefaultOrganization", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("DefaultOrganization")]
        public Organization? DefaultOrganization { get; set; }

        [DataMember(Name = "Email")]
        [Newtonsoft.Json.JsonProperty("Email", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Email")]
        public string Email { get; set; } = "";

        [DataMember(Name = "FirstName", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("FirstName", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("FirstName")]
        public string? FirstName { get; set; }

        [DataMember(Name = "Id")]
        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; } = "";

        [DataMember(Name = "LastName", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("LastName", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("LastName")]
        public string? LastName { get; set; }

        [DataMember(Name = "Organizations", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("Organizations", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("Organizations")]
        public List<Organization>? Organizations { get; set; }

        [DataMember(Name = "PhoneNumber", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("PhoneNumber", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("PhoneNumber")]
        public PhoneNumber? PhoneNumber { get; set; }

        public static class ActionNames {
            public const string Add = "Zalvivan.V1.Add";
        }

        [DataMember(Name = "UserGroups", IsRequired = false)]
        [Newtonsoft.Json.JsonProperty("UserGroups", Required = Newtonsoft.Json.Required.Default)]
        [JsonPropertyName("UserGroups")]
        public List<UserGroup>? UserGroups { get; set; }


        private readonly string[] RequiredFields = new string[] {
            "Email",
            "Id",
        };

        // TqResource constructor
        public User() {
        }

        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey() {
            return this.Id;
        }

        public bool Equals(User? other) {
            return other != null &&
                base.Equals(other) &&
                this.Email == other.Email &&
                this.FirstName == other.FirstName &&
                this.Id == other.Id &&
                this.LastName == other.LastName &&
                this.PhoneNumber == other.PhoneNumber;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as User);
        }

        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }

        public override object Clone() {
            return ZalvivanSerializer.Deserialize<User>(ZalvivanSerializer.Serialize(this))!;
        }

        /// <summary>
        /// Checks the validity of all fields in the entity based on their constraints
        /// (field ranges, string lengths, etc.) and throws an exception if there is
        /// a mismatch.
        /// </summary>
        public override void Validate() {
            if (!System.Text.RegularExpressions.Regex.IsMatch(Email, "^(([^<>()\\[\\]\\\\.,;:\\s@\"]+(\\.[^<>()\\[\\]\\\\.,;:\\s@\"]+)*)|(\".+\"))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$")) {
                throw new TqSerializationException($"Field \"Email\" is not in the correct format.");
            }

            if (this.FirstName?.Length > 64) {
                throw new TqSerializationException($"Field \"FirstName\" is out of range.");
            }

            if (this.Id.Length > 1024) {
                throw new TqSerializationException($"Field \"Id\" is out of range.");
            }

            if (this.LastName?.Length > 64) {
                throw new TqSerializationException($"Field \"LastName\" is out of range.");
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

            [DataMember(Name = "Email")]
            [Newtonsoft.Json.JsonProperty("Email")]
            [JsonPropertyName("Email")]
            public string? Email
            {
                get => this.Get<string?>("Email");
                set => this.Set(value, "Email");
            }

            [DataMember(Name = "FirstName")]
            [Newtonsoft.Json.JsonProperty("FirstName")]
            [JsonPropertyName("FirstName")]
            public string? FirstName
            {
                get => this.Get<string?>("FirstName");
                set => this.Set(value, "FirstName");
            }

            [DataMember(Name = "Id")]
            [Newtonsoft.Json.JsonProperty("Id")]
            [JsonPropertyName("Id")]
            public string? Id
            {
                get => this.Get<string?>("Id");
                set => this.Set(value, "Id");
            }

            [DataMember(Name = "LastName")]
            [Newtonsoft.Json.JsonProperty("LastName")]
            [JsonPropertyName("LastName")]
            public string? LastName
            {
                get => this.Get<string?>("LastName");
                set => this.Set(value, "LastName");
            }

            [DataMember(Name = "PhoneNumber")]
            [Newtonsoft.Json.JsonProperty("PhoneNumber")]
            [JsonPropertyName("PhoneNumber")]
            public PhoneNumber? PhoneNumber
            {
                get => this.Get<PhoneNumber?>("PhoneNumber");
                set => this.Set(value, "PhoneNumber");
            }
        }

        // TqResource class
        public class Patch : PatchBase
        {
            [DataMember(Name = "Email")]
            [Newtonsoft.Json.JsonProperty("Email")]
            [JsonPropertyName("Email")]
            public string? Email
            {
                get => this.Get<string?>("Email");
                set => this.Set(value, "Email");
            }

            [DataMember(Name = "FirstName")]
            [Newtonsoft.Json.JsonProperty("FirstName")]
            [JsonPropertyName("FirstName")]
            public string? FirstName
            {
                get => this.Get<string?>("FirstName");
                set => this.Set(value, "FirstName");
            }

            [DataMember(Name = "LastName")]
            [Newtonsoft.Json.JsonProperty("LastName")]
            [JsonPropertyName("LastName")]
            public string? LastName
            {
                get => this.Get<string?>("LastName");
                set => this.Set(value, "LastName");
            }

            [DataMember(Name = "PhoneNumber")]
            [Newtonsoft.Json.JsonProperty("PhoneNumber")]
            [JsonPropertyName("PhoneNumber")]
            public PhoneNumber? PhoneNumber
            {
                get => this.Get<PhoneNumber?>("PhoneNumber");
                set => this.Set(value, "PhoneNumber");
            }
        }

        public Patch CreatePatch(User original) {
            var result = new Patch();
            if (this.Email != original.Email) {
                result.Email = this.Email;
            }
            if (this.FirstName != original.FirstName) {
                result.FirstName = this.FirstName;
            }
            if (this.LastName != original.LastName) {
                result.LastName = this.LastName;
            }
            if (this.PhoneNumber != original.PhoneNumber) {
                result.PhoneNumber = this.PhoneNumber;
            }
            return result;
        }

        DeltaBase ITqDelta<User>.CreateDelta(User original) {
            return this.CreateDelta(original, null);
        }

        DeltaBase ITqDelta<User>.CreateDelta(User original, IEnumerable<string>? trackedFields) {
            return this.CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(User original, IEnumerable<string>? trackedFields) {
            var result = new TqDelta(trackedFields);
            if (this.Email != original.Email) {
                result.Email = this.Email;
            }
            if (this.FirstName != original.FirstName) {
                result.FirstName = this.FirstName;
            }
            if (this.Id != original.Id) {
                result.Id = this.Id;
            }
            if (this.LastName != original.LastName) {
                result.LastName = this.LastName;
            }
            if (this.PhoneNumber != original.PhoneNumber) {
                result.PhoneNumber = this.PhoneNumber;
            }
            return result;
        }
    }
}
