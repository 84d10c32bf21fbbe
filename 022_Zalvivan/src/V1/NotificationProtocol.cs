using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum NotificationProtocol
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        /// <summary> Signalr websocket endpoint to be used with csharp/signalr library </summary>
        [EnumMember(Value = "Signalr"), DataMember(Name = "Signalr")]
        Signalr,
    }
} // Zalvivan.V1
