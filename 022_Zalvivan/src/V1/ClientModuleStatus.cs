using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum ClientModuleStatus
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Available"), DataMember(Name = "Available")]
        Available,
        [EnumMember(Value = "Obsolete"), DataMember(Name = "Obsolete")]
        Obsolete,
        [EnumMember(Value = "Preview"), DataMember(Name = "Preview")]
        Preview,
    }
} // Zalvivan.V1
