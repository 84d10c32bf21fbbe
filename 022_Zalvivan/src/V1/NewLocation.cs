namespace Zalvivan.V1;

#region using

using global::System;
using global::System.Collections.Generic;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Linq;
using global::System.Text.RegularExpressions;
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
public partial class NewLocation : IEquatable<NewLocation>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewLocation";

    [DataMember(Name = @"Address")]
    [JsonProperty(PropertyName = @"Address")]
    [JsonPropertyName(@"Address")]
    public string? Address { get; set; }

    [DataMember(Name = @"City")]
    [JsonProperty(PropertyName = @"City")]
    [JsonPropertyName(@"City")]
    public string? City { get; set; }

    [DataMember(Name = @"Country")]
    [JsonProperty(PropertyName = @"Country")]
    [JsonPropertyName(@"Country")]
    public string? Country { get; set; }

    [DataMember(Name = @"Name")]
    [JsonProperty(PropertyName = @"Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName(@"Name")]
    public string Name { get; set; } = @"";

    [DataMember(Name = @"PhoneNumber")]
    [JsonProperty(PropertyName = @"PhoneNumber")]
    [JsonPropertyName(@"PhoneNumber")]
    public string? PhoneNumber { get; set; }

    [DataMember(Name = @"PostalCode")]
    [JsonProperty(PropertyName = @"PostalCode")]
    [JsonPropertyName(@"PostalCode")]
    public string? PostalCode { get; set; }

    [DataMember(Name = @"Region")]
    [JsonProperty(PropertyName = @"Region")]
    [JsonPropertyName(@"Region")]
    public string? Region { get; set; }

    [DataMember(Name = @"TimeZone")]
    [JsonProperty(PropertyName = @"TimeZone")]
    [JsonPropertyName(@"TimeZone")]
    public string? TimeZone { get; set; }

    private readonly string[] RequiredFields = new[]
    {
        "Name",
    };

    public NewLocation() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewLocation? other)
    {
        return other != null
            && this.Address == other.Address
            && this.City == other.City
            && this.Country == other.Country
            && this.Name == other.Name
            && this.PhoneNumber == other.PhoneNumber
            && this.PostalCode == other.PostalCode
            && this.Region == other.Region
            && this.TimeZone == other.TimeZone;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewLocation);
    }

    public static bool operator ==(NewLocation? lhs, NewLocation? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewLocation? lhs, NewLocation? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return (this.Address, this.City, this.Country, this.Name, this.PhoneNumber, this.PostalCode, (this.Region, this.TimeZone)).GetHashCode();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewLocation>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.Address?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Address\" is out of range.");
        }
        if (this.City?.Length > 1024)
        {
            throw new TqSerializationException("Field \"City\" is out of range.");
        }
        if (this.Country?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Country\" is out of range.");
        }
        if (this.Name.Length > 64)
        {
            throw new TqSerializationException("Field \"Name\" is out of range.");
        }
        if (!Regex.IsMatch(this.Name, @"^[ -~]*$"))
        {
            throw new TqSerializationException("Field \"Name\" is not in the correct format.");
        }
        if (this.PhoneNumber?.Length > 1024)
        {
            throw new TqSerializationException("Field \"PhoneNumber\" is out of range.");
        }
        if (this.PostalCode?.Length > 1024)
        {
            throw new TqSerializationException("Field \"PostalCode\" is out of range.");
        }
        if (this.Region?.Length > 1024)
        {
            throw new TqSerializationException("Field \"Region\" is out of range.");
        }
        if (this.TimeZone?.Length > 1024)
        {
            throw new TqSerializationException("Field \"TimeZone\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
