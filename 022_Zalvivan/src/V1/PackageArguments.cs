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
    public partial class PackageArguments : IEquatable<PackageArguments>, ISelfValidating
    {
        public new const string RESOURCE_TYPE = "PackageArguments";



        private readonly string[] RequiredFields = new string[] 
        { 
        };
        



        [DataMember(Name = "Arguments")]
        [JsonProperty(PropertyName = "Arguments")]
        [JsonPropertyName("Arguments")]
        public StringMap? Arguments { get; set; }








        public bool IsFieldRequired(string propertyName) => 
            RequiredFields.Contains(propertyName);



        public bool Equals(PackageArguments? other) => 
            other is not null &&
            Arguments == other.Arguments;
        public override bool Equals(object? obj) => Equals(obj as PackageArguments);

        public static bool operator ==(PackageArguments? lhs, PackageArguments? rhs)
        {
            if (lhs is null)
                return rhs is null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(PackageArguments? lhs, PackageArguments? rhs) => !(lhs == rhs);

        public override int GetHashCode() => Arguments?.GetHashCode() ?? 0;



        public object Clone() => ZalvivanSerializer.Deserialize<PackageArguments>(ZalvivanSerializer.Serialize(this,  false))!;


        public void Validate()
        {

        }
    }
}
#pragma warning restore 1591
#nullable restore
