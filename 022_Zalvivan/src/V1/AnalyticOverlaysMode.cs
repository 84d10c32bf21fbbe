using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum AnalyticOverlaysMode
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "MotionOnly"), DataMember(Name = "MotionOnly")]
        MotionOnly,
        [EnumMember(Value = "Off"), DataMember(Name = "Off")]
        Off,
        [EnumMember(Value = "On"), DataMember(Name = "On")]
        On,
    }
} // Zalvivan.V1
