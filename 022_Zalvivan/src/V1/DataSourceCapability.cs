using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DataSourceCapability
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Focus"), DataMember(Name = "Focus")]
        Focus,
        [EnumMember(Value = "Iris"), DataMember(Name = "Iris")]
        Iris,
        [EnumMember(Value = "PanTilt"), DataMember(Name = "PanTilt")]
        PanTilt,
        [EnumMember(Value = "Patterns"), DataMember(Name = "Patterns")]
        Patterns,
        [EnumMember(Value = "Presets"), DataMember(Name = "Presets")]
        Presets,
        [EnumMember(Value = "Tours"), DataMember(Name = "Tours")]
        Tours,
        [EnumMember(Value = "Zoom"), DataMember(Name = "Zoom")]
        Zoom,
    }
} // Zalvivan.V1
