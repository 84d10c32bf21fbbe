using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using Zalvivan.Net;

namespace Zalvivan.V1 {
[DataContract]
[GeneratedCode("codegen.py", null)]
public class AblyInfo : IEquatable< AblyInfo >, ISelfValidating {
    public const string RESOURCE_TYPE = "AblyInfo";

    [DataMember( Name = "ChannelName" )]
    [Newtonsoft.Json.JsonProperty( PropertyName = "ChannelName", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include )]
    [System.Text.Json.Serialization.JsonPropertyName("ChannelName")]
    public string ChannelName { get; set; } = "";

    [DataMember( Name = "CipherKey" )]
    [Newtonsoft.Json.JsonProperty( PropertyName = "CipherKey", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include )]
    [System.Text.Json.Serialization.JsonPropertyName("CipherKey")]
    public string CipherKey { get; set; } = "";

    [DataMember( Name = "EventName" )]
    [Newtonsoft.Json.JsonProperty( PropertyName = "EventName", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include )]
    [System.Text.Json.Serialization.JsonPropertyName("EventName")]
    public string EventName { get; set; } = "";

    [DataMember( Name = "Token" )]
    [Newtonsoft.Json.JsonProperty( PropertyName = "Token", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include )]
    [System.Text.Json.Serialization.JsonPropertyName("Token")]
    public string Token { get; set; } = "";

    private readonly string[] RequiredFields = {
        "ChannelName",
        "CipherKey",
        "EventName",
        "Token"
    };

    public AblyInfo() {
    }

    public bool IsFieldRequired(string propertyName) {
        return RequiredFields.Contains(propertyName);
    }

    public bool Equals(AblyInfo other) {
        return other != null && 
                    ChannelName == other.ChannelName &&
                    CipherKey == other.CipherKey &&
                    EventName == other.EventName &&
                    Token == other.Token;
    }

    public override bool Equals(object obj) {
        return Equals(obj as AblyInfo);
    }

    public static bool operator == (AblyInfo lhs, AblyInfo rhs) {
        if (Object.ReferenceEquals(lhs, null))
            return Object.ReferenceEquals(rhs, null);
        return lhs.Equals(rhs);
    }

    public static bool operator != (AblyInfo lhs, AblyInfo rhs) {
        return !(lhs == rhs);
    }

    public override int GetHashCode() {
        return (ChannelName, CipherKey, EventName, Token).GetHashCode();
    }

    public object Clone() {
        return ZalvivanSerializer.Deserialize<AblyInfo>(ZalvivanSerializer.Serialize(this, false));
    }

    public void Validate()
    {
        if (ChannelName.Length > 1024) {
            throw new TqSerializationException("Field \"ChannelName\" is out of range.");
        }
        if (EventName.Length > 1024) {
            throw new TqSerializationException("Field \"EventName\" is out of range.");
        }
        if (Token.Length > 1024) {
            throw new TqSerializationException("Field \"Token\" is out of range.");
        }
    }
}
}
