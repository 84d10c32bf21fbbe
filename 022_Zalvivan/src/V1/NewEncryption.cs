namespace Zalvivan.V1;

#region using

using global::System;
using global::System.Collections.Generic;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Linq;
using global::System.Text;
using global::Newtonsoft.Json;
using global::System.Runtime.Serialization;
using global::System.Text.Json.Serialization;

using global::Zalvivan.Net;
#endregion

#nullable enable
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#region Types

[DataContract]
[GeneratedCode("codegen.py", null)]
public partial class NewEncryption : IEquatable<NewEncryption>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewEncryption";

    [DataMember(Name = @"Content")]
    [JsonProperty(PropertyName = @"Content", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"Content")]
    public string Content { get; set; } = @"";

    [DataMember(Name = @"Scope")]
    [JsonProperty(PropertyName = @"Scope")]
    [JsonPropertyName(@"Scope")]
    public string? Scope { get; set; }

    private readonly string[] RequiredFields = new[]
    {
        "Content",
    };

    public NewEncryption() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewEncryption? other)
    {
        return other != null
            && this.Content == other.Content
            && this.Scope == other.Scope;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewEncryption);
    }

    public static bool operator ==(NewEncryption? lhs, NewEncryption? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewEncryption? lhs, NewEncryption? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return (this.Content, this.Scope).GetHashCode();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewEncryption>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.Scope?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Scope\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
