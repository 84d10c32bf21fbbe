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
public partial class NewExportJob : IEquatable<NewExportJob>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewExportJob";

    [DataMember(Name = @"FileLocation")]
    [JsonProperty(PropertyName = @"FileLocation")]
    [JsonPropertyName(@"FileLocation")]
    public string? FileLocation { get; set; }

    [DataMember(Name = @"NewExportClip")]
    [JsonProperty(PropertyName = @"NewExportClip", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"NewExportClip")]
    public NewExportClip NewExportClip { get; set; }

    private readonly string[] RequiredFields = new[]
    {
        "NewExportClip",
    };

    public NewExportJob() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewExportJob? other)
    {
        return other != null
            && this.FileLocation == other.FileLocation
            && this.NewExportClip == other.NewExportClip;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewExportJob);
    }

    public static bool operator ==(NewExportJob? lhs, NewExportJob? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewExportJob? lhs, NewExportJob? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return (this.FileLocation, this.NewExportClip).GetHashCode();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewExportJob>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
