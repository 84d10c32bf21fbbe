using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum ClientModuleEnvironment
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Cloud"), DataMember(Name = "Cloud")]
        Cloud,
        [EnumMember(Value = "OnPrem"), DataMember(Name = "OnPrem")]
        OnPrem,
    }
} // Zalvivan.V1
