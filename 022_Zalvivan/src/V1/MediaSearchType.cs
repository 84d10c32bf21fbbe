using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum MediaSearchType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "SearchAfter"), DataMember(Name = "SearchAfter")]
        SearchAfter,
        [EnumMember(Value = "SearchBefore"), DataMember(Name = "SearchBefore")]
        SearchBefore,
        [EnumMember(Value = "SearchClosest"), DataMember(Name = "SearchClosest")]
        SearchClosest,
        [EnumMember(Value = "SearchExact"), DataMember(Name = "SearchExact")]
        SearchExact,
    }
} // Zalvivan.V1
