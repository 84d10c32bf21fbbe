using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
[DataContract]
public class ExportClip : IEquatable<ExportClip>, ISelfValidating
{
    public const string RESOURCE_TYPE = "ExportClip";

    private readonly string[] RequiredFields = { "DataSourceId", "EndTime", "Id", "StartTime" };

    public ExportClip()
    {
        Audio = false;
    }

    [DataMember(Name = "Audio")]
    [JsonProperty(PropertyName = "Audio")]
    [JsonPropertyName("Audio")]
    [DefaultValue(false)]
    public bool? Audio { get; set; } = false;

    [DataMember(Name = "DataSourceId")]
    [JsonProperty(PropertyName = "DataSourceId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("DataSourceId")]
    public string DataSourceId { get; set; } = "";

    [DataMember(Name = "EndTime")]
    [JsonProperty(PropertyName = "EndTime", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("EndTime")]
    public DateTimeOffset EndTime { get; set; }

    [DataMember(Name = "Id")]
    [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Id")]
    public string Id { get; set; } = "";

    [DataMember(Name = "StartTime")]
    [JsonProperty(PropertyName = "StartTime", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("StartTime")]
    public DateTimeOffset StartTime { get; set; }

    public bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public bool Equals(ExportClip? other)
    {
        return other != null && Audio == other.Audio && DataSourceId == other.DataSourceId &&
               EndTime == other.EndTime && Id == other.Id && StartTime == other.StartTime;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as ExportClip);
    }
    public static bool operator ==(ExportClip? lhs, ExportClip? rhs)
    {
        if (ReferenceEquals(lhs, null))
        {
            return ReferenceEquals(rhs, null);
        }

        return lhs.Equals(rhs);
    }

    public static bool operator !=(ExportClip? lhs, ExportClip? rhs)
    {
        return !(lhs == rhs);
    }

    public override int GetHashCode()
    {
        // Only include key field (if any) in hash code.
        return Id.GetHashCodeOrdinal();
    }

    public object Clone()
    {
        return ZalvivanSerializer.Deserialize<ExportClip>(ZalvivanSerializer.Serialize(this));
    }

    public void Validate()
    {
        if (DataSourceId.Length > 1024) throw new TqSerializationException("Field \"DataSourceId\" is out of range.");
        if (Id.Length > 1024) throw new TqSerializationException("Field \"Id\" is out of range.");
    }

    public static class Defaults
    {
        public const bool Audio = false;
    }
}
