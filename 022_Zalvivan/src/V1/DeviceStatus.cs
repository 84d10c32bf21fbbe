using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum DeviceStatus
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "AuthExpired"), DataMember(Name = "AuthExpired")]
        AuthExpired,
        [EnumMember(Value = "FailedToInitialize"), DataMember(Name = "FailedToInitialize")]
        FailedToInitialize,
        [EnumMember(Value = "IdInconsistent"), DataMember(Name = "IdInconsistent")]
        IdInconsistent,
        [EnumMember(Value = "Initializing"), DataMember(Name = "Initializing")]
        Initializing,
        [EnumMember(Value = "Unauthenticated"), DataMember(Name = "Unauthenticated")]
        Unauthenticated,
        [EnumMember(Value = "UserRequired"), DataMember(Name = "UserRequired")]
        UserRequired,
    }
} // Zalvivan.V1
