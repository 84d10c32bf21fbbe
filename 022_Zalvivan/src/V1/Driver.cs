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
public class Driver : Resource, IEquatable<Driver>, ISelfValidating, ITqDelta<Driver>
{
    public const string RESOURCE_TYPE = "Driver";

    private readonly string[] RequiredFields = { "Type", "Vendor" };

    public Driver()
    {
    }

    [DataMember(Name = "Name")]
    [JsonProperty(PropertyName = "Name")]
    [JsonPropertyName("Name")]
    public string? Name { get; set; }

    [DataMember(Name = "Type")]
    [JsonProperty(PropertyName = "Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Type")]
    public string Type { get; set; } = "";

    [DataMember(Name = "Vendor")]
    [JsonProperty(PropertyName = "Vendor", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Vendor")]
    public string Vendor { get; set; } = "";

    [DataMember(Name = "Version")]
    [JsonProperty(PropertyName = "Version")]
    [JsonPropertyName("Version")]
    public string? Version { get; set; }

    public override bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public override string GetKey()
    {
        return Type;
    }

    public bool Equals(Driver? other)
    {
        if (other == null)
        {
            return false;
        }

        return base.Equals(other) && Name == other.Name && Type == other.Type && Vendor == other.Vendor &&
               Version == other.Version;
    }
    public override bool Equals(object? obj)
    {
        return Equals(obj as Driver);
    }
    public override int GetHashCode()
    {
        return (base.GetHashCode(), Name, Type, Vendor, Version).GetHashCode();
    }

    public override object Clone()
    {
        return ZalvivanSerializer.Deserialize<Driver>(ZalvivanSerializer.Serialize(this));
    }

    public override void Validate()
    {
        if (Name?.Length > 64) throw new TqSerializationException("Field \"Name\" is out of range.");
        if (Type.Length > 1024) throw new TqSerializationException("Field \"Type\" is out of range.");
        if (Vendor.Length > 1024) throw new TqSerializationException("Field \"Vendor\" is out of range.");
        if (Version?.Length > 1024) throw new TqSerializationException("Field \"Version\" is out of range.");
    }

    DeltaBase ITqDelta<Driver>.CreateDelta(Driver original)
    {
        return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<Driver>.CreateDelta(Driver original, IEnumerable<string>? trackedFields)
    {
        return CreateDelta(original, trackedFields);
    }

    private TqDelta CreateDelta(Driver original, IEnumerable<string>? trackedFields)
    {
        var delta = new TqDelta(trackedFields);
        if (Name != original.Name) delta.Name = Name;
        if (Type != original.Type) delta.Type = Type;
        if (Vendor != original.Vendor) delta.Vendor = Vendor;
        if (Version != original.Version) delta.Version = Version;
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

        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [JsonPropertyName("Name")]
        public string? Name
        {
            get => Get<string>();
            set => Set(value);
        }

        [DataMember(Name = "Type")]
        [JsonProperty(PropertyName = "Type")]
        [JsonPropertyName("Type")]
        public string? Type
        {
            get => Get<string>();
            set => Set(value);
        }

        [DataMember(Name = "Vendor")]
        [JsonProperty(PropertyName = "Vendor")]
        [JsonPropertyName("Vendor")]
        public string? Vendor
        {
            get => Get<string>();
            set => Set(value);
        }

        [DataMember(Name = "Version")]
        [JsonProperty(PropertyName = "Version")]
        [JsonPropertyName("Version")]
        public string? Version
        {
            get => Get<string>();
            set => Set(value);
        }
    }
}
