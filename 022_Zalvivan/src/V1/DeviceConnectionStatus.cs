using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DeviceConnectionStatus
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Connected"), DataMember(Name = "Connected")]
        Connected,
        [EnumMember(Value = "Disconnected"), DataMember(Name = "Disconnected")]
        Disconnected,
        [EnumMember(Value = "Discovered"), DataMember(Name = "Discovered")]
        Discovered,
    }
} // Zalvivan.V1
