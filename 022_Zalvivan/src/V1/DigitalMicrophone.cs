using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
[DataContract]
public class DigitalMicrophone : Resource, IEquatable<DigitalMicrophone>, ISelfValidating, ITqDelta<DigitalMicrophone>
{
    public const string RESOURCE_TYPE = "DigitalMicrophone";

    private readonly string[] RequiredFields = { "Enabled", "Id" };

    public DigitalMicrophone()
    {
    }

    [DataMember(Name = "Enabled")]
    [JsonProperty(PropertyName = "Enabled", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Enabled")]
    public bool Enabled { get; set; }

    [DataMember(Name = "Id")]
    [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Id")]
    public string Id { get; set; } = "";

    public override bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public override string GetKey()
    {
        return Id;
    }

    public bool Equals(DigitalMicrophone? other)
    {
        if (other == null)
        {
            return false;
        }

        return base.Equals(other) && Enabled == other.Enabled && Id == other.Id;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as DigitalMicrophone);
    }
    public override int GetHashCode()
    {
        // Only include key field (if any) in hash code.
        return Id.GetHashCodeOrdinal();
    }

    public override object Clone()
    {
        return ZalvivanSerializer.Deserialize<DigitalMicrophone>(ZalvivanSerializer.Serialize(this));
    }

    public override void Validate()
    {
        if (Id.Length > 1024) throw new TqSerializationException("Field \"Id\" is out of range.");
    }

    DeltaBase ITqDelta<DigitalMicrophone>.CreateDelta(DigitalMicrophone original)
    {
        return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<DigitalMicrophone>.CreateDelta(DigitalMicrophone original, IEnumerable<string>? trackedFields)
    {
        return CreateDelta(original, trackedFields);
    }

    private TqDelta CreateDelta(DigitalMicrophone original, IEnumerable<string>? trackedFields)
    {
        var delta = new TqDelta(trackedFields);
        if (Enabled != original.Enabled) delta.Enabled = Enabled;
        if (Id != original.Id) delta.Id = Id;
        return delta;
    }

    public class TqDelta : DeltaBase
    {
        public TqDelta()
        {
        }

        internal TqDelta(IEnumerable<string>? trackedFields)
            : base(trackedFields)
        {
        }

        [DataMember(Name = "Enabled")]
        [JsonProperty(PropertyName = "Enabled")]
        [JsonPropertyName("Enabled")]
        public bool? Enabled
        {
            get => Get<bool?>();
            set => Set(value);
        }

        [DataMember(Name = "Id")]
        [JsonProperty(PropertyName = "Id")]
        [JsonPropertyName("Id")]
        public string? Id
        {
            get => Get<string>();
            set => Set(value);
        }
    }
}
