using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
[DataContract]
public class Error : IEquatable<Error>, ISelfValidating
{
    public const string RESOURCE_TYPE = "Error";

    private readonly string[] RequiredFields = { "Code" };

    public Error()
    {
    }

    [DataMember(Name = "Code")]
    [JsonProperty(PropertyName = "Code", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Code")]
    public string Code { get; set; } = "";

    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public ZalvivanCode CodeEnum
    {
        get => Code.GetEnumFromStringValue(ZalvivanCode.__Unknown);
        set => Code = value.ToEnumMemberValue();
    }

    [DataMember(Name = "Field")]
    [JsonProperty(PropertyName = "Field")]
    [JsonPropertyName("Field")]
    public string? Field { get; set; }

    [DataMember(Name = "Message")]
    [JsonProperty(PropertyName = "Message")]
    [JsonPropertyName("Message")]
    public string? Message { get; set; }

    public bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public bool Equals(Error? other)
    {
        return other != null && Code == other.Code && Field == other.Field && Message == other.Message;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as Error);
    }
    public static bool operator ==(Error? lhs, Error? rhs)
    {
        if (ReferenceEquals(lhs, null))
        {
            return ReferenceEquals(rhs, null);
        }

        return lhs.Equals(rhs);
    }

    public static bool operator !=(Error? lhs, Error? rhs)
    {
        return !(lhs == rhs);
    }

    public override int GetHashCode()
    {
        return (Code, Field, Message).GetHashCode();
    }

    public object Clone()
    {
        return ZalvivanSerializer.Deserialize<Error>(ZalvivanSerializer.Serialize(this));
    }

    public void Validate()
    {
        if (Field?.Length > 1024) throw new TqSerializationException("Field \"Field\" is out of range.");
        if (Message?.Length > 1024) throw new TqSerializationException("Field \"Message\" is out of range.");
    }

    public static class ActionNames
    {
        public const string NewPassword = "Zalvivan.V1.NewPassword";
    }
}
