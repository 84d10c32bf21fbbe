#nullable enable

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Zalvivan.V1;

/// <summary>
/// A two dimensional representation of an eight directional presets where clockwise is positive.
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class PolarPtzPoint : IEquatable<PolarPtzPoint>, Zalvivan.Net.ISelfValidating
{
    public const string RESOURCE_TYPE = "PolarPtzPoint";

    #nullable disable
    /// <summary>
    /// The amount the camera will pan in degrees.
    /// </summary>
    [DataMember(Name = "Pan")]
    [JsonProperty(PropertyName = "Pan", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Pan")]
    public double Pan { get; set; }

    /// <summary>
    /// The amount the camera will tilt in degrees.
    /// </summary>
    [DataMember(Name = "Tilt")]
    [JsonProperty(PropertyName = "Tilt", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Tilt")]
    public double Tilt { get; set; }
    #nullable enable
    private readonly string[] RequiredFields = [
        "Pan", 
        "Tilt", 
    ];

    public PolarPtzPoint()
    {
    }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(PolarPtzPoint? other)
    {
        return other != null &&
            this.Pan == other.Pan &&
            this.Tilt == other.Tilt;
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as PolarPtzPoint);
    }
#nullable enable

    public static bool operator ==(PolarPtzPoint? lhs, PolarPtzPoint? rhs)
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

    public static bool operator != (PolarPtzPoint? lhs, PolarPtzPoint? rhs) => !(lhs == rhs);

    public override int GetHashCode() => (this.Pan, this.Tilt).GetHashCode();

    public object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<PolarPtzPoint>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public void Validate()
    {
    }
}
