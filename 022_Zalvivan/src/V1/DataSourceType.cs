using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DataSourceType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Audio"), DataMember(Name = "Audio")]
        Audio,
        [EnumMember(Value = "Metadata"), DataMember(Name = "Metadata")]
        Metadata,
        [EnumMember(Value = "Video"), DataMember(Name = "Video")]
        Video,
    }
} // Zalvivan.V1
