#nullable enable
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using Zalvivan.Net;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class OrgResource : Resource, IEquatable<OrgResource>, ISelfValidating, ITqDelta<OrgResource>
    {
        public new const string RESOURCE_TYPE = "OrgResource";


        [DataMember(Name = "Id")]
        [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; } = "";


        private readonly string[] RequiredFields = new string[] 
        { 
            "Id", 
        };
        


        public OrgResource() : base () {}



        [DataMember(Name = "Children")]
        [JsonProperty(PropertyName = "Children")]
        [JsonPropertyName("Children")]
        public List<OrgResource>? Children { get; set; }




        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }




        [DataMember(Name = "Organization")]
        [JsonProperty(PropertyName = "Organization")]
        [JsonPropertyName("Organization")]
        public Organization? Organization { get; set; }




        [DataMember(Name = "Parent")]
        [JsonProperty(PropertyName = "Parent")]
        [JsonPropertyName("Parent")]
        public OrgResource? Parent { get; set; }




        [DataMember(Name = "Type")]
        [JsonProperty(PropertyName = "Type")]
        [JsonPropertyName("Type")]
        public string? Type { get; set; }








        public override bool IsFieldRequired(string propertyName) => 
            RequiredFields.Contains(propertyName);



        public override string GetKey() => Id;


        public bool Equals(OrgResource? other) => 
            other is not null &&
            base.Equals(other) &&
            Id == other.Id && 
            Name == other.Name && 
            Type == other.Type;
        public override bool Equals(object? obj) => Equals(obj as OrgResource);

        public override int GetHashCode() => Id.GetHashCodeOrdinal();



        public override object Clone() => ZalvivanSerializer.Deserialize<OrgResource>(ZalvivanSerializer.Serialize(this,  false))!;


        public override void Validate()
        {


            if (Id.Length > 1024)
                throw new TqSerializationException("Field \"Id\" is out of range.");


            if (Name?.Length > 1024)
                throw new TqSerializationException("Field \"Name\" is out of range.");


            if (Type?.Length > 1024)
                throw new TqSerializationException("Field \"Type\" is out of range.");

        }


        

        public Patch CreatePatch(OrgResource original)
        {

            var patch = new Patch();


            if (Name != original.Name)
                patch.Name = Name;

            if (Type != original.Type)
                patch.Type = Type;


            return patch;
        }
        
        DeltaBase ITqDelta<OrgResource>.CreateDelta(OrgResource original) =>
            CreateDelta(original, null);

        DeltaBase ITqDelta<OrgResource>.CreateDelta(OrgResource original, IEnumerable<string>? trackedFields) =>
            CreateDelta(original, trackedFields);

        TqDelta CreateDelta(OrgResource original, IEnumerable<string>? trackedFields)
        {

            var td = new TqDelta(trackedFields);


            if (Id != original.Id )
                td.Id = Id;

            if (Name != original.Name )
                td.Name = Name;

            if (Type != original.Type )
                td.Type = Type;


            return td;
        }

        public partial class Patch : PatchBase
        {

            [DataMember(Name = "Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string? Name { get => Get<string>(); set => Set(value); }


            [DataMember(Name = "Type")]
            [JsonProperty(PropertyName = "Type")]
            [JsonPropertyName("Type")]
            public string? Type { get => Get<string>(); set => Set(value); }











            public Patch(){}
        }

        public partial class TqDelta : DeltaBase
        {
            public TqDelta() : base() {}

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) {}

            [DataMember(Name = "Id")]
            [JsonProperty(PropertyName = "Id")]
            [JsonPropertyName("Id")]
            public string? Id { get => Get<string>(); set => Set(value); }


            [DataMember(Name = "Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string? Name { get => Get<string>(); set => Set(value); }


            [DataMember(Name = "Type")]
            [JsonProperty(PropertyName = "Type")]
            [JsonPropertyName("Type")]
            public string? Type { get => Get<string>(); set => Set(value); }






        }

        public new static class ActionNames
        {
            public const string Add = "Zalvivan.V1.Add";
        }
    }
}
#pragma warning restore 1591
#nullable restore
