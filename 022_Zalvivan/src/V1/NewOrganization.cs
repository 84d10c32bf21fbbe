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
public partial class NewOrganization : IEquatable<NewOrganization>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewOrganization";

    [DataMember(Name = @"Name")]
    [JsonProperty(PropertyName = @"Name")]
    [JsonPropertyName(@"Name")]
    public string? Name { get; set; }

    private readonly string[] RequiredFields = new string[] {};

    public NewOrganization() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewOrganization? other)
    {
        return other != null
            && this.Name == other.Name;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewOrganization);
    }

    public static bool operator ==(NewOrganization? lhs, NewOrganization? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewOrganization? lhs, NewOrganization? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return this.Name?.GetHashCode() ?? 0;
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewOrganization>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.Name?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Name\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
