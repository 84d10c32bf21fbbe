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
public partial class NewDevice : IEquatable<NewDevice>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewDevice";

    [DataMember(Name = @"DriverData")]
    [JsonProperty(PropertyName = @"DriverData")]
    [JsonPropertyName(@"DriverData")]
    public string? DriverData { get; set; }

    [DataMember(Name = @"DriverType")]
    [JsonProperty(PropertyName = @"DriverType")]
    [JsonPropertyName(@"DriverType")]
    public string? DriverType { get; set; }

    [DataMember(Name = @"Endpoints")]
    [JsonProperty(PropertyName = @"Endpoints")]
    [JsonPropertyName(@"Endpoints")]
    public List<string>? Endpoints { get; set; } = new List<string>();

    [DataMember(Name = @"Host")]
    [JsonProperty(PropertyName = @"Host")]
    [JsonPropertyName(@"Host")]
    public string? Host { get; set; }

    [DataMember(Name = @"Id")]
    [JsonProperty(PropertyName = @"Id")]
    [JsonPropertyName(@"Id")]
    public string? Id { get; set; }

    [DataMember(Name = @"Model")]
    [JsonProperty(PropertyName = @"Model")]
    [JsonPropertyName(@"Model")]
    public string? Model { get; set; }

    [DataMember(Name = @"Name")]
    [JsonProperty(PropertyName = @"Name")]
    [JsonPropertyName(@"Name")]
    public string? Name { get; set; }

    [DataMember(Name = @"Password")]
    [JsonProperty(PropertyName = @"Password")]
    [JsonPropertyName(@"Password")]
    public string? Password { get; set; }

    [DataMember(Name = @"Port")]
    [JsonProperty(PropertyName = @"Port")]
    [JsonPropertyName(@"Port")]
    public long? Port { get; set; }

    [DataMember(Name = @"Serial")]
    [JsonProperty(PropertyName = @"Serial")]
    [JsonPropertyName(@"Serial")]
    public string? Serial { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public DeviceType TypeEnum
    {
        get => Type.GetEnumFromStringValue(DeviceType.__Unknown);
        set => Type = value.ToEnumMemberValue();
    }

    [DataMember(Name = @"Type")]
    [JsonProperty(PropertyName = @"Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"Type")]
    public string Type { get; set; } = @"";

    [DataMember(Name = @"Username")]
    [JsonProperty(PropertyName = @"Username")]
    [JsonPropertyName(@"Username")]
    public string? Username { get; set; }

    [DataMember(Name = @"Vendor")]
    [JsonProperty(PropertyName = @"Vendor")]
    [JsonPropertyName(@"Vendor")]
    public string? Vendor { get; set; }

    [DataMember(Name = @"Version")]
    [JsonProperty(PropertyName = @"Version")]
    [JsonPropertyName(@"Version")]
    public string? Version { get; set; }

    private readonly string[] RequiredFields = new[]
    {
        "Type",
    };

    public NewDevice() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewDevice? other)
    {
        return other != null
            && this.DriverData == other.DriverData
            && this.DriverType == other.DriverType
            && this.Endpoints.NullHandlingSequenceEqual(other.Endpoints)
            && this.Host == other.Host
            && this.Id == other.Id
            && this.Model == other.Model
            && this.Name == other.Name
            && this.Password == other.Password
            && this.Port == other.Port
            && this.Serial == other.Serial
            && this.Type == other.Type
            && this.Username == other.Username
            && this.Vendor == other.Vendor
            && this.Version == other.Version;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewDevice);
    }

    public static bool operator ==(NewDevice? lhs, NewDevice? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewDevice? lhs, NewDevice? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return this.Id.GetHashCodeOrdinal();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewDevice>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.DriverData?.Length > 1048576)
        {
            throw new TqSerializationException("Field \"DriverData\" is out of range.");
        }
        if (this.DriverType?.Length > 1024)
        {
            throw new TqSerializationException("Field \"DriverType\" is out of range.");
        }
        if (this.Id?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Id\" is out of range.");
        }
        if (this.Model?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Model\" is out of range.");
        }
        if (this.Name?.Length > 64)
        {
            throw new TqSerializationException("Field \"Name\" is out of range.");
        }
        if (this.Password?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Password\" is out of range.");
        }
        if (this.Serial?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Serial\" is out of range.");
        }
        if (this.Username?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Username\" is out of range.");
        }
        if (this.Vendor?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Vendor\" is out of range.");
        }
        if (this.Version?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Version\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
