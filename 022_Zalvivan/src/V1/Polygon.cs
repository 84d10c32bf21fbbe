#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1;

/// <summary>
/// Represents a polygon
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class Polygon : IEquatable<Polygon>, Zalvivan.Net.ISelfValidating
{
    public const string RESOURCE_TYPE = "Polygon";

    /// <summary>
    /// A list of points that make up the polygon. A polygon requires at least three points to be valid.
    /// </summary>
    [DataMember(Name = "Points")]
    [JsonProperty(PropertyName = "Points", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Points")]
    public List<Point> Points { get; set; } = new List<Point>();
    private readonly string[] RequiredFields = [
        "Points", 
    ];

    public Polygon()
    {
    }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(Polygon? other)
    {
        return other != null &&
            Points.NullHandlingSequenceEqual(other.Points);
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as Polygon);
    }
#nullable enable

    public static bool operator ==(Polygon? lhs, Polygon? rhs)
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

    public static bool operator != (Polygon? lhs, Polygon? rhs) => !(lhs == rhs);

    public override int GetHashCode() => (this.Points?.Count ?? 0).GetHashCode();

    public object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<Polygon>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public void Validate()
    {
        int? count = this.Points?.Count;
        if (count != null && count < 3)
        {
            throw new Zalvivan.Net.TqSerializationException($"Field \"Points\" is out of range.");
        }
    }
}
