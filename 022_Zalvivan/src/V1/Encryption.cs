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
public class Encryption : IEquatable<Encryption>, ISelfValidating
{
    public const string RESOURCE_TYPE = "Encryption";

    private readonly string[] RequiredFields = { "Content" };

    public Encryption()
    {
    }

    [DataMember(Name = "Content")]
    [JsonProperty(PropertyName = "Content", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Content")]
    public string Content { get; set; } = "";

    public bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public bool Equals(Encryption? other)
    {
        return other != null && Content == other.Content;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as Encryption);
    }
    public static bool operator ==(Encryption? lhs, Encryption? rhs)
    {
        if (ReferenceEquals(lhs, null))
        {
            return ReferenceEquals(rhs, null);
        }

        return lhs.Equals(rhs);
    }

    public static bool operator !=(Encryption? lhs, Encryption? rhs)
    {
        return !(lhs == rhs);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Content);
    }

    public object Clone()
    {
        return ZalvivanSerializer.Deserialize<Encryption>(ZalvivanSerializer.Serialize(this));
    }

    public void Validate()
    {
    }
}
