using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum FolderType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Container"), DataMember(Name = "Container")]
        Container,
        [EnumMember(Value = "Organization"), DataMember(Name = "Organization")]
        Organization,
        [EnumMember(Value = "Site"), DataMember(Name = "Site")]
        Site,
    }
} // Zalvivan.V1
