#nullable enable
#pragma warning disable 1591

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Dynamic;
using Zalvivan.Net;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class PackageArgument : IEquatable<PackageArgument>, ISelfValidating
    {
        public new const string RESOURCE_TYPE = "PackageArgument";



        private readonly string[] RequiredFields = new string[] 
        { 
        };
        



        [DataMember(Name = "DefaultValue")]
        [JsonProperty(PropertyName = "DefaultValue")]
        [JsonPropertyName("DefaultValue")]
        public string? DefaultValue { get; set; }


        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }


        [DataMember(Name = "SupportedCurrentState")]
        [JsonProperty(PropertyName = "SupportedCurrentState")]
        [JsonPropertyName("SupportedCurrentState")]
        public string? SupportedCurrentState { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public SoftwareUpdateState? SupportedCurrentStateEnum { get => SupportedCurrentState?.GetEnumFromStringValue(SoftwareUpdateState.__Unknown); set => SupportedCurrentState = value?.ToEnumMemberValue(); }


        [DataMember(Name = "SupportedTargetState")]
        [JsonProperty(PropertyName = "SupportedTargetState")]
        [JsonPropertyName("SupportedTargetState")]
        public string? SupportedTargetState { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public SoftwareUpdateState? SupportedTargetStateEnum { get => SupportedTargetState?.GetEnumFromStringValue(SoftwareUpdateState.__Unknown); set => SupportedTargetState = value?.ToEnumMemberValue(); }


        [DataMember(Name = "Type")]
        [JsonProperty(PropertyName = "Type")]
        [JsonPropertyName("Type")]
        public string? Type { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public PackageArgumentType? TypeEnum { get => Type?.GetEnumFromStringValue(PackageArgumentType.__Unknown); set => Type = value?.ToEnumMemberValue(); }










        public bool IsFieldRequired(string propertyName) => 
            RequiredFields.Contains(propertyName);



        public bool Equals(PackageArgument? other) => 
            other is not null &&
            DefaultValue == other.DefaultValue && 
            Name == other.Name && 
            SupportedCurrentState == other.SupportedCurrentState && 
            SupportedTargetState == other.SupportedTargetState && 
            Type == other.Type;
        public override bool Equals(object? obj) => Equals(obj as PackageArgument);

        public static bool operator ==(PackageArgument? lhs, PackageArgument? rhs)
        {
            if (lhs is null)
                return rhs is null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(PackageArgument? lhs, PackageArgument? rhs) => !(lhs == rhs);

        public override int GetHashCode() => (DefaultValue, Name, SupportedCurrentState, SupportedTargetState, Type).GetHashCode();



        public object Clone() => ZalvivanSerializer.Deserialize<PackageArgument>(ZalvivanSerializer.Serialize(this,  false))!;


        public void Validate()
        {


            if (DefaultValue?.Length > 1024)
                throw new TqSerializationException("Field \"DefaultValue\" is out of range.");


            if (Name?.Length > 1024)
                throw new TqSerializationException("Field \"Name\" is out of range.");

        }
    }
}
#pragma warning restore 1591
#nullable restore
