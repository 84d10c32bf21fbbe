#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1;

/// <summary>
/// An object representing a policy that can be applied to resources and users.
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class Policy : Resource, IEquatable<Policy>, Zalvivan.Net.ISelfValidating, Zalvivan.Net.ITqDelta<Policy>
{
    public const string RESOURCE_TYPE = "Policy";
    public static class ActionNames
    {
        public const string Add = "Zalvivan.V1.Add";
        public const string AddPolicyAssignment = "Zalvivan.V1.AddPolicyAssignment";
    }

    /// <summary>
    /// A unique string identifying the policy.
    /// </summary>
    [DataMember(Name = "Id")]
    [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Id")]
    public string Id { get; set; } = "";

    /// <summary>
    /// A human readable string describing the account.
    /// </summary>
    [DataMember(Name = "Name")]
    [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Name")]
    public string Name { get; set; } = "";
    private readonly string[] RequiredFields = [
        "Id", 
        "Name", 
    ];

    public Policy()
    {
    }

    [DataMember(Name = "Organization")]
    [JsonProperty(PropertyName = "Organization")]
    [JsonPropertyName("Organization")]
    public Organization Organization { get; set; }

    [DataMember(Name = "OrgResources")]
    [JsonProperty(PropertyName = "OrgResources")]
    [JsonPropertyName("OrgResources")]
    public List<Zalvivan.V1.OrgResource> OrgResources { get; set; }

    [DataMember(Name = "PolicyAssignments")]
    [JsonProperty(PropertyName = "PolicyAssignments")]
    [JsonPropertyName("PolicyAssignments")]
    public List<Zalvivan.V1.PolicyAssignment> PolicyAssignments { get; set; }

    [DataMember(Name = "Roles")]
    [JsonProperty(PropertyName = "Roles")]
    [JsonPropertyName("Roles")]
    public List<Zalvivan.V1.Role> Roles { get; set; }

    [DataMember(Name = "UserGroups")]
    [JsonProperty(PropertyName = "UserGroups")]
    [JsonPropertyName("UserGroups")]
    public List<Zalvivan.V1.UserGroup> UserGroups { get; set; }

    public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
    public override string GetKey() => this.Id;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class Patch : PatchBase
    {
        /// <summary>
        /// A human readable string describing the account.
        /// </summary>
        [DataMember(Name="Name")]
        [JsonProperty(PropertyName="Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name
        {
            get => this.Get<string>("Name");
            set => this.Set(value, "Name");
        }
    }

    /// <summary>
    /// Generate a Patch object based upon the differences in two objects.
    /// </summary>
    /// <param name="original">The original values</param>
    /// <returns>The patch object.</returns>
    public Patch CreatePatch(Policy original)
    {
        Patch o = new Patch();
        
        if (this.Name != original.Name)
            o.Name = this.Name;
        
        return o;
    }

    public partial class TqDelta : DeltaBase
    {
        public TqDelta()
        {}

        internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
        {}

        /// <summary>
        /// A unique string identifying the policy.
        /// </summary>
        [DataMember(Name="Id")]
        [JsonProperty(PropertyName="Id")]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id
        {
            get => this.Get<string>("Id");
            set => this.Set(value, "Id");
        }


        /// <summary>
        /// A human readable string describing the account.
        /// </summary>
        [DataMember(Name="Name")]
        [JsonProperty(PropertyName="Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name
        {
            get => this.Get<string>("Name");
            set => this.Set(value, "Name");
        }
    }

    DeltaBase ITqDelta<Policy>.CreateDelta(Policy original) => this.CreateDelta(original, null);
    DeltaBase ITqDelta<Policy>.CreateDelta(Policy original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);

    private TqDelta CreateDelta(Policy original, IEnumerable<string>? trackedFields)
    {
        var delta = new TqDelta(trackedFields);
        
        if (this.Id != original.Id)
            delta.Id = this.Id;

        if (this.Name != original.Name)
            delta.Name = this.Name;
        
        return delta;
    }

    public bool Equals(Policy? other)
    {
        return other != null &&
            base.Equals(other) &&
            this.Id == other.Id &&
            this.Name == other.Name;
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as Policy);
    }
#nullable enable
    public override int GetHashCode() => this.Id.GetHashCodeOrdinal();

    public override object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<Policy>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public override void Validate()
    {
        if (this.Id.Length > 1024)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"Id\" is out of range.");
        }
        if (this.Name.Length > 1024)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"Name\" is out of range.");
        }
    }
}
