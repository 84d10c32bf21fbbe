using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DataSourceFormFactor
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Bullet"), DataMember(Name = "Bullet")]
        Bullet,
        [EnumMember(Value = "Dome"), DataMember(Name = "Dome")]
        Dome,
        [EnumMember(Value = "Encoder"), DataMember(Name = "Encoder")]
        Encoder,
        [EnumMember(Value = "Fisheye"), DataMember(Name = "Fisheye")]
        Fisheye,
        [EnumMember(Value = "Multihead"), DataMember(Name = "Multihead")]
        Multihead,
        [EnumMember(Value = "Ptz"), DataMember(Name = "Ptz")]
        Ptz,
        [EnumMember(Value = "Speaker"), DataMember(Name = "Speaker")]
        Speaker,
    }
} // Zalvivan.V1
