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
/// Represents a relationship between a policy, files and folders, users and user groups
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class PolicyAssignment : Resource, IEquatable<PolicyAssignment>, Zalvivan.Net.ISelfValidating, Zalvivan.Net.ITqDelta<PolicyAssignment>
{
    public const string RESOURCE_TYPE = "PolicyAssignment";

    /// <summary>
    /// A list of Ids that the Policy grants access to.
    /// </summary>
    [DataMember(Name = "AssignedIds")]
    [JsonProperty(PropertyName = "AssignedIds", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("AssignedIds")]
    public List<string> AssignedIds { get; set; } = new List<string>();

    /// <summary>
    /// A string representing either a path or an assoicated Id.
    /// </summary>
    [DataMember(Name = "FolderId")]
    [JsonProperty(PropertyName = "FolderId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("FolderId")]
    public string FolderId { get; set; } = "";

    /// <summary>
    /// A unique string assigned to an assocated policy assignment
    /// </summary>
    [DataMember(Name = "Id")]
    [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Id")]
    public string Id { get; set; } = "";
    private readonly string[] RequiredFields = [
        "AssignedIds", 
        "FolderId", 
        "Id", 
    ];

    public PolicyAssignment()
    {
    }

    public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
    public override string GetKey() => this.Id;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class Patch : PatchBase
    {
        /// <summary>
        /// A list of Ids that the Policy grants access to.
        /// </summary>
        [DataMember(Name="AssignedIds")]
        [JsonProperty(PropertyName="AssignedIds")]
        [System.Text.Json.Serialization.JsonPropertyName("AssignedIds")]
        public List<string> AssignedIds
        {
            get => this.Get<List<string>>("AssignedIds");
            set => this.Set(value, "AssignedIds");
        }
    }

    /// <summary>
    /// Generate a Patch object based upon the differences in two objects.
    /// </summary>
    /// <param name="original">The original values</param>
    /// <returns>The patch object.</returns>
    public Patch CreatePatch(PolicyAssignment original)
    {
        Patch o = new Patch();
        
        if (!AssignedIds.NullHandlingSequenceEqual(original.AssignedIds))
            o.AssignedIds = this.AssignedIds;
        
        return o;
    }

    public partial class TqDelta : DeltaBase
    {
        public TqDelta()
        {}

        internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
        {}

        /// <summary>
        /// A list of Ids that the Policy grants access to.
        /// </summary>
        [DataMember(Name="AssignedIds")]
        [JsonProperty(PropertyName="AssignedIds")]
        [System.Text.Json.Serialization.JsonPropertyName("AssignedIds")]
        public List<string> AssignedIds
        {
            get => this.Get<List<string>>("AssignedIds");
            set => this.Set(value, "AssignedIds");
        }


        /// <summary>
        /// A string representing either a path or an assoicated Id.
        /// </summary>
        [DataMember(Name="FolderId")]
        [JsonProperty(PropertyName="FolderId")]
        [System.Text.Json.Serialization.JsonPropertyName("FolderId")]
        public string FolderId
        {
            get => this.Get<string>("FolderId");
            set => this.Set(value, "FolderId");
        }


        /// <summary>
        /// A unique string assigned to an assocated policy assignment
        /// </summary>
        [DataMember(Name="Id")]
        [JsonProperty(PropertyName="Id")]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id
        {
            get => this.Get<string>("Id");
            set => this.Set(value, "Id");
        }
    }

    DeltaBase ITqDelta<PolicyAssignment>.CreateDelta(PolicyAssignment original) => this.CreateDelta(original, null);
    DeltaBase ITqDelta<PolicyAssignment>.CreateDelta(PolicyAssignment original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);

    private TqDelta CreateDelta(PolicyAssignment original, IEnumerable<string>? trackedFields)
    {
        var delta = new TqDelta(trackedFields);
        
        if (!this.AssignedIds.NullHandlingSequenceEqual(original.AssignedIds))
            delta.AssignedIds = this.AssignedIds;

        if (this.FolderId != original.FolderId)
            delta.FolderId = this.FolderId;

        if (this.Id != original.Id)
            delta.Id = this.Id;
        
        return delta;
    }

    public bool Equals(PolicyAssignment? other)
    {
        return other != null &&
            base.Equals(other) &&
            AssignedIds.NullHandlingSequenceEqual(other.AssignedIds) &&
            this.FolderId == other.FolderId &&
            this.Id == other.Id;
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as PolicyAssignment);
    }
#nullable enable
    public override int GetHashCode() => this.Id.GetHashCodeOrdinal();

    public override object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<PolicyAssignment>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public override void Validate()
    {
        if (this.FolderId.Length > 1024)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"FolderId\" is out of range.");
        }
        if (this.Id.Length > 1024)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"Id\" is out of range.");
        }
    }
}
