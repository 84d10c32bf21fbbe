using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum Language
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Arabic"), DataMember(Name = "Arabic")]
        Arabic,
        [EnumMember(Value = "Bulgarian"), DataMember(Name = "Bulgarian")]
        Bulgarian,
        [EnumMember(Value = "Chinese"), DataMember(Name = "Chinese")]
        Chinese,
        [EnumMember(Value = "Croatian"), DataMember(Name = "Croatian")]
        Croatian,
        [EnumMember(Value = "Czech"), DataMember(Name = "Czech")]
        Czech,
        [EnumMember(Value = "English"), DataMember(Name = "English")]
        English,
        [EnumMember(Value = "French"), DataMember(Name = "French")]
        French,
        [EnumMember(Value = "German"), DataMember(Name = "German")]
        German,
        [EnumMember(Value = "Hungarian"), DataMember(Name = "Hungarian")]
        Hungarian,
        [EnumMember(Value = "Italian"), DataMember(Name = "Italian")]
        Italian,
        [EnumMember(Value = "Japanese"), DataMember(Name = "Japanese")]
        Japanese,
        [EnumMember(Value = "Korean"), DataMember(Name = "Korean")]
        Korean,
        [EnumMember(Value = "Polish"), DataMember(Name = "Polish")]
        Polish,
        [EnumMember(Value = "Portuguese"), DataMember(Name = "Portuguese")]
        Portuguese,
        [EnumMember(Value = "Romanian"), DataMember(Name = "Romanian")]
        Romanian,
        [EnumMember(Value = "Russian"), DataMember(Name = "Russian")]
        Russian,
        [EnumMember(Value = "Spanish"), DataMember(Name = "Spanish")]
        Spanish,
        [EnumMember(Value = "Turkish"), DataMember(Name = "Turkish")]
        Turkish,
    }
} // Zalvivan.V1
