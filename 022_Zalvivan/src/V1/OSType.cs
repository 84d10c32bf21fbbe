using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum OSType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Unix"), DataMember(Name = "Unix")]
        Unix,
        [EnumMember(Value = "WinClient"), DataMember(Name = "WinClient")]
        WinClient,
        [EnumMember(Value = "WinServer"), DataMember(Name = "WinServer")]
        WinServer,
    }
} // Zalvivan.V1
