using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DeviceType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "AccessController"), DataMember(Name = "AccessController")]
        AccessController,
        [EnumMember(Value = "Camera"), DataMember(Name = "Camera")]
        Camera,
        [EnumMember(Value = "Decoder"), DataMember(Name = "Decoder")]
        Decoder,
        [EnumMember(Value = "Encoder"), DataMember(Name = "Encoder")]
        Encoder,
        [EnumMember(Value = "IoBoard"), DataMember(Name = "IoBoard")]
        IoBoard,
        [EnumMember(Value = "Monitor"), DataMember(Name = "Monitor")]
        Monitor,
        [EnumMember(Value = "PointOfSale"), DataMember(Name = "PointOfSale")]
        PointOfSale,
        [EnumMember(Value = "PresenceDetector"), DataMember(Name = "PresenceDetector")]
        PresenceDetector,
        [EnumMember(Value = "Server"), DataMember(Name = "Server")]
        Server,
        [EnumMember(Value = "Speaker"), DataMember(Name = "Speaker")]
        Speaker,
    }
} // Zalvivan.V1
