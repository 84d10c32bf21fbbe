using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum FolderEntryType
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Camera"), DataMember(Name = "Camera")]
        Camera,
        [EnumMember(Value = "Map"), DataMember(Name = "Map")]
        Map,
        [EnumMember(Value = "SavedView"), DataMember(Name = "SavedView")]
        SavedView,
        [EnumMember(Value = "Website"), DataMember(Name = "Website")]
        Website,
    }
} // Zalvivan.V1
