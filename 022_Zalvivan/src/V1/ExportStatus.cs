using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum ExportStatus
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Failed"), DataMember(Name = "Failed")]
        Failed,
        [EnumMember(Value = "Preparing"), DataMember(Name = "Preparing")]
        Preparing,
        [EnumMember(Value = "Queued"), DataMember(Name = "Queued")]
        Queued,
        [EnumMember(Value = "Ready"), DataMember(Name = "Ready")]
        Ready,
    }
} // Zalvivan.V1
