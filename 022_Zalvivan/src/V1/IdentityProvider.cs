using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", "1.0"), JsonConverter(typeof(AdvStringEnumConverter), 0)]
    [DataContract]
    public enum IdentityProvider
    {
        [EnumMember(Value = "__Unknown"), DataMember(Name = "__Unknown")]
        __Unknown,
        [EnumMember(Value = "Acm"), DataMember(Name = "Acm")]
        Acm,
        [EnumMember(Value = "AvBlue"), DataMember(Name = "AvBlue")]
        AvBlue,
        [EnumMember(Value = "Ldap"), DataMember(Name = "Ldap")]
        Ldap,
        [EnumMember(Value = "Local"), DataMember(Name = "Local")]
        Local,
        [EnumMember(Value = "ParentSite"), DataMember(Name = "ParentSite")]
        ParentSite,
        [EnumMember(Value = "WinNt"), DataMember(Name = "WinNt")]
        WinNt,
    }
} // Zalvivan.V1
