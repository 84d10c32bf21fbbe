using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum OrganizationType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Customer"), DataMember(Name = "Customer")]
        Customer,
        [EnumMember(Value = "ServiceProvider"), DataMember(Name = "ServiceProvider")]
        ServiceProvider,
    }
} // Zalvivan.V1
