#nullable enable
#pragma warning disable 1591

using System;
using System.Text.RegularExpressions;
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
    public partial class OSRequirement : IEquatable<OSRequirement>, ISelfValidating
    {
        public new const string RESOURCE_TYPE = "OSRequirement";



        private readonly string[] RequiredFields = new string[] 
        { 
        };
        



        [DataMember(Name = "MinVersion")]
        [JsonProperty(PropertyName = "MinVersion")]
        [JsonPropertyName("MinVersion")]
        public string? MinVersion { get; set; }


        [DataMember(Name = "OsType")]
        [JsonProperty(PropertyName = "OsType")]
        [JsonPropertyName("OsType")]
        public string? OsType { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public OSType? OsTypeEnum { get => OsType?.GetEnumFromStringValue(OSType.__Unknown); set => OsType = value?.ToEnumMemberValue(); }












        public bool IsFieldRequired(string propertyName) => 
            RequiredFields.Contains(propertyName);



        public bool Equals(OSRequirement? other) => 
            other is not null &&
            MinVersion == other.MinVersion && 
            OsType == other.OsType;
        public override bool Equals(object? obj) => Equals(obj as OSRequirement);

        public static bool operator ==(OSRequirement? lhs, OSRequirement? rhs)
        {
            if (lhs is null)
                return rhs is null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(OSRequirement? lhs, OSRequirement? rhs) => !(lhs == rhs);

        public override int GetHashCode() => (MinVersion, OsType).GetHashCode();



        public object Clone() => ZalvivanSerializer.Deserialize<OSRequirement>(ZalvivanSerializer.Serialize(this,  false))!;


        public void Validate()
        {


            if (MinVersion is not null && !Regex.IsMatch(MinVersion, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$"))
                throw new TqSerializationException("Field \"MinVersion\" is not in the correct format.");

        }
    }
}
#pragma warning restore 1591
#nullable restore
