using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum PackageArgumentType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Boolean"), DataMember(Name = "Boolean")]
        Boolean,
        [EnumMember(Value = "String"), DataMember(Name = "String")]
        String,
    }
} // Zalvivan.V1
