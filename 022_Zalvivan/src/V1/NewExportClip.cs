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
public partial class NewExportClip : IEquatable<NewExportClip>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewExportClip";

    [DataMember(Name = @"Audio")]
    [JsonProperty(PropertyName = @"Audio")]
    [JsonPropertyName(@"Audio")]
    [DefaultValue(false)]
    public bool? Audio { get; set; } = false;

    /// <summary>
    /// The data source's unique identifier.
    /// </summary>
    [DataMember(Name = @"DataSourceId")]
    [JsonProperty(PropertyName = @"DataSourceId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"DataSourceId")]
    public string DataSourceId { get; set; } = @"";

    /// <summary>
    /// The end time for exported clip.
    /// </summary>
    [DataMember(Name = @"EndTime")]
    [JsonProperty(PropertyName = @"EndTime", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"EndTime")]
    public DateTimeOffset EndTime { get; set; }

    /// <summary>
    /// The start time for exported clip.
    /// </summary>
    [DataMember(Name = @"StartTime")]
    [JsonProperty(PropertyName = @"StartTime", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"StartTime")]
    public DateTimeOffset StartTime { get; set; }

    private readonly string[] RequiredFields = new[]
    {
        "DataSourceId",
        "EndTime",
        "StartTime",
    };

    public static class Defaults
    {
        public const bool Audio = false;
    }

    public NewExportClip()
    {
        this.Audio = false;
    }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewExportClip? other)
    {
        return other != null
            && this.Audio == other.Audio
            && this.DataSourceId == other.DataSourceId
            && this.EndTime == other.EndTime
            && this.StartTime == other.StartTime;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewExportClip);
    }

    public static bool operator ==(NewExportClip? lhs, NewExportClip? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewExportClip? lhs, NewExportClip? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return (this.Audio, this.DataSourceId, this.EndTime, this.StartTime).GetHashCode();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewExportClip>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.DataSourceId.Length > 1024)
        {
            throw new TqSerializationException("Field \"DataSourceId\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
