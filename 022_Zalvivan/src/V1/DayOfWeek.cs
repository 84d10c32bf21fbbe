using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DayOfWeek
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Fri"), DataMember(Name = "Fri")]
        Fri,
        [EnumMember(Value = "Mon"), DataMember(Name = "Mon")]
        Mon,
        [EnumMember(Value = "Sat"), DataMember(Name = "Sat")]
        Sat,
        [EnumMember(Value = "Sun"), DataMember(Name = "Sun")]
        Sun,
        [EnumMember(Value = "Thu"), DataMember(Name = "Thu")]
        Thu,
        [EnumMember(Value = "Tue"), DataMember(Name = "Tue")]
        Tue,
        [EnumMember(Value = "Wed"), DataMember(Name = "Wed")]
        Wed,
    }
} // Zalvivan.V1
