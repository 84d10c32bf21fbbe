using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
[System.Runtime.Serialization.DataContract]
public class NewSharedExportLink : IEquatable<NewSharedExportLink>, ISelfValidating
{
    public const string RESOURCE_TYPE = "NewSharedExportLink";
    [System.Text.Json.Serialization.JsonPropertyName("Filename")]
    [Newtonsoft.Json.JsonProperty(PropertyName = "Filename", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
    [System.Runtime.Serialization.DataMember(Name = "Filename")]
    public string Filename { get; set; } = "";

    private readonly string[] RequiredFields =
    {
          "Filename"
    };
    public NewSharedExportLink()
    {
    }
    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
    public bool Equals(NewSharedExportLink? other)
        => other is not null
           && Filename == other.Filename;

    public override bool Equals(object? obj) => Equals(obj as NewSharedExportLink);

    public static bool operator ==(NewSharedExportLink? lhs, NewSharedExportLink? rhs)
    {
        if (ReferenceEquals(lhs, null)) return ReferenceEquals(rhs, null);
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewSharedExportLink lhs, NewSharedExportLink rhs) => !(lhs == rhs);

    public override int GetHashCode() => HashCode.Combine(Filename);
    public object Clone()
        => ZalvivanSerializer.Deserialize<NewSharedExportLink>(ZalvivanSerializer.Serialize(
            this, false));
    public void Validate()
    {
        if (Filename.Length > 1024)
        {
            throw new TqSerializationException("Field \"Filename\" is out of range.");
        }
    }
}
