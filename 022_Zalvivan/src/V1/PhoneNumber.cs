#nullable enable

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1;

/// <summary>
/// Represents a telephone number and its type
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class PhoneNumber : IEquatable<PhoneNumber>, Zalvivan.Net.ISelfValidating
{
    public const string RESOURCE_TYPE = "PhoneNumber";

    /// <summary>
    /// The phone number, allows letters and spaces
    /// </summary>
    [DataMember(Name = "Number")]
    [JsonProperty(PropertyName = "Number", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Number")]
    public string Number { get; set; } = "";

    /// <summary>
    /// Shows whether the number is for home, work, or mobile
    /// </summary>
    [DataMember(Name = "Type")]
    [JsonProperty(PropertyName = "Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Type")]
    public string Type { get; set; } = "";
    private readonly string[] RequiredFields = [
        "Number", 
        "Type", 
    ];

    public PhoneNumber()
    {
    }

    /// <summary>
    /// The enumerated integer version of "Type".
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public PhoneType TypeEnum
    {
        get
        {
            return Type.GetEnumFromStringValue(PhoneType.__Unknown);
        }
        set
        {
            this.Type = value.ToEnumMemberValue();
        }
    }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(PhoneNumber? other)
    {
        return other != null &&
            this.Number == other.Number &&
            this.Type == other.Type;
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as PhoneNumber);
    }
#nullable enable

    public static bool operator ==(PhoneNumber? lhs, PhoneNumber? rhs)
    {
        // Check for null on left side.
        if (Object.ReferenceEquals(lhs, null))
        {
            if (Object.ReferenceEquals(rhs, null))
            {
                return true;
            }

            // Only the left side is null.
            return false;
        }
        // Equals handles case of null on right side.
        return lhs.Equals(rhs);
    }

    public static bool operator != (PhoneNumber? lhs, PhoneNumber? rhs) => !(lhs == rhs);

    public override int GetHashCode() => (this.Number, this.Type).GetHashCode();

    public object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<PhoneNumber>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public void Validate()
    {
        if (this.Number.Length > 1024)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"Number\" is out of range.");
        }
    }
}
