#pragma warning disable CS0168, CS0105, CS1998
#nullable disable
#nullable enable annotations
namespace Zalvivan.V1 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.Serialization;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading;
    using System.Threading.Tasks;
    using Zalvivan.Net;
    using Newtonsoft.Json;
    /// <summary>
    /// A role granting multiple privileges to committers belonging to an organization.
    /// </summary>
    /// <remarks>
    ///  Introduced in v1.9.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    [DataContract()]
    public class Role : Resource, IEquatable<Role>, ISelfValidating, ITqDelta<Role> {
        public Role() {
        }
        public const string RESOURCE_TYPE = "Role";

        readonly string[] RequiredFields = new[] { "Id", "Privileges", };
        /// <summary>
        /// A committer-provided identifier, which must be unique within the context of an organization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        [DataMember(Name="Id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// An associated human-readable name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        [DataMember(Name="Name")]
        public string Name { get; set; }
        /// <summary>
        /// The organization to which the role belongs.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Organization")]
        [System.Text.Json.Serialization.JsonPropertyName("Organization")]
        [DataMember(Name="Organization")]
        public Organization Organization { get; set; }
        /// <summary>
        /// A set of upsertable relationships which should univocally describe the set of policies associated
        /// with the role.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Policies")]
        [System.Text.Json.Serialization.JsonPropertyName("Policies")]
        [DataMember(Name="Policies")]
        public List<Policy>? Policies { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<PrivilegeType> PrivilegesEnum {
            get => Privileges?.Select(s => s.GetEnumFromStringValue(PrivilegeType.__Unknown)).ToList() ?? new List<PrivilegeType>();
            set => this.Privileges = value.Select(s => ((System.Enum)s).ToEnumMemberValue()).ToList();
        }

        /// <summary>
        /// The set of privileges granted to committers issued the role.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Privileges", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Privileges")]
        [DataMember(Name="Privileges")]
        public List<string> Privileges { get; set; } = new List<string>();
        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        /// <inheritdoc/>
        public override string GetKey() {
            return Id;
        }
        public bool Equals(Role? other) {
            return (other != null) &&
                base.Equals(other) &&
                Id == other.Id &&
                Name == other.Name &&
                Privileges.NullHandlingSequenceEqual(other.Privileges);
        }
        /// <inheritdoc/>
        public override bool Equals(object? obj) {
            return Equals(obj as Role);
        }
        /// <inheritdoc/>
        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }

        public override object Clone() => ZalvivanSerializer.Deserialize<Role>(ZalvivanSerializer.Serialize(this, false));

        /// <inheritdoc/>
        public override void Validate() {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Name?.Length > 1024) throw new TqSerializationException($"Field \"Name\" is out of range.");
        }
        public Patch CreatePatch(Role original) {
            Patch patch = new Patch();
            if (this.Name != original.Name)
                patch.Name = this.Name;
            if (!Privileges.NullHandlingSequenceEqual(original.Privileges))
            {
                patch.Privileges = this.Privileges;
            }
            return patch;
        }

        DeltaBase ITqDelta<Role>.CreateDelta(Role original)
        {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<Role>.CreateDelta(Role original, IEnumerable<string>? trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(Role original, IEnumerable<string>? trackedFields)
        {
            TqDelta delta = new TqDelta(trackedFields);
            if (this.Id != original.Id)
                delta.Id = this.Id;
            if (this.Name != original.Name)
                delta.Name = this.Name;
            if (!Privileges.NullHandlingSequenceEqual(original.Privileges))
            {
                delta.Privileges = this.Privileges;
            }
            return delta;
        }

        public class Patch : PatchBase
        {
            /// <summary>
            /// An associated human-readable name.
            /// </summary>
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
            [Newtonsoft.Json.JsonPropertyAttribute("Name")]
            [DataMember(Name="Name")]
            public string? Name {
                get => Get<string?>(nameof(Name));
                set => Set(value, nameof(Name));
            }

            /// <summary>
            /// The set of privileges granted to committers issued the role.
            /// </summary>
            [System.Text.Json.Serialization.JsonPropertyName("Privileges")]
            [Newtonsoft.Json.JsonPropertyAttribute("Privileges")]
            [DataMember(Name="Privileges")]
            public List<string>? Privileges {
                get => Get<List<string>?>(nameof(Privileges));
                set => Set(value, nameof(Privileges));
            }

            [Newtonsoft.Json.JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public IEnumerable<PrivilegeType> PrivilegesEnum {
                get => this.Privileges?.Select(s => s.GetEnumFromStringValue(PrivilegeType.__Unknown)).ToList() ?? new List<PrivilegeType>();
                set => this.Privileges = value.Select(s => ((System.Enum)s).ToEnumMemberValue()).ToList();
            }
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta() {
            }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
            }

            /// <summary>
            /// A committer-provided identifier, which must be unique within the context of an organization.
            /// </summary>
            [System.Text.Json.Serialization.JsonPropertyName("Id")]
            [Newtonsoft.Json.JsonPropertyAttribute("Id")]
            [DataMember(Name="Id")]
            public string? Id {
                get => Get<string?>(nameof(Id));
                set => Set(value, nameof(Id));
            }

            /// <summary>
            /// An associated human-readable name.
            /// </summary>
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
            [Newtonsoft.Json.JsonPropertyAttribute("Name")]
            [DataMember(Name="Name")]
            public string? Name {
                get => Get<string?>(nameof(Name));
                set => Set(value, nameof(Name));
            }

            /// <summary>
            /// The set of privileges granted to committers issued the role.
            /// </summary>
            [System.Text.Json.Serialization.JsonPropertyName("Privileges")]
            [Newtonsoft.Json.JsonPropertyAttribute("Privileges")]
            [DataMember(Name="Privileges")]
            public List<string>? Privileges {
                get => Get<List<string>?>(nameof(Privileges));
                set => Set(value, nameof(Privileges));
            }
        }

        public static class ActionNames
        {
            /// <summary>
            /// Creates a role granting privileges to committers belonging to an organization.<br/>
            /// <br/>
            /// Required identity scopes are:<br/>
            /// <ul>
            /// <li>  (**System Scope**) Add all operations.</li>
            /// <li>  (**System Scope**) Add all data operations.</li>
            /// </ul>
            /// <br/>
            /// Required privileges belonging to the organization context are:<br/>
            /// <ul>
            /// <li>  Produce all operations.</li>
            /// <li>  Produce all data operations.</li>
            /// </ul>
            /// <br/>
            /// Audit entries will be created in the system events feed. If an organization context is supplied, an
            /// additional audit entry will be created in the organization submission feed.
            ///                  <br/>
            /// </summary>
            /// <remarks>
            ///Introduced in v1.9.<br/>
            /// </remarks>
            public const string Add = "Zalvivan.V1.Add";
        }
    }
    /// <summary>
    /// Contains service actions.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class RoleActionExtensions {
        public static System.Threading.Tasks.Task<Zalvivan.V1.Role> AddAsync(this Simple.OData.Client.IBoundClient<Role> client, Zalvivan.V1.NewRole Input, System.Threading.CancellationToken cancellationToken = default) {
            client.Action(Role.ActionNames.Add);
            var args = new ActionParameterClass<Zalvivan.V1.NewRole>(Input);
            client.Set(args);
            return client.ExecuteAsSingleAsync<Zalvivan.V1.Role>(cancellationToken);
        }
    }

}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
