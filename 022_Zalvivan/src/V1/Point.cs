#nullable enable

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Zalvivan.V1;

/// <summary>
/// Represents a point
/// </summary>
[DataContract]
[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public partial class Point : IEquatable<Point>, Zalvivan.Net.ISelfValidating
{
    public const string RESOURCE_TYPE = "Point";

    #nullable disable
    /// <summary>
    /// The x-coordinate of the point.
    /// </summary>
    [DataMember(Name = "X")]
    [JsonProperty(PropertyName = "X", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("X")]
    public double X { get; set; }

    /// <summary>
    /// The y-coordinate of the point.
    /// </summary>
    [DataMember(Name = "Y")]
    [JsonProperty(PropertyName = "Y", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Y")]
    public double Y { get; set; }
    #nullable enable
    private readonly string[] RequiredFields = [
        "X", 
        "Y", 
    ];

    public Point()
    {
    }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(Point? other)
    {
        return other != null &&
            this.X == other.X &&
            this.Y == other.Y;
    }

#nullable disable
    public override bool Equals(object obj)
    {
        return this.Equals(obj as Point);
    }
#nullable enable

    public static bool operator ==(Point? lhs, Point? rhs)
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

    public static bool operator != (Point? lhs, Point? rhs) => !(lhs == rhs);

    public override int GetHashCode() => (this.X, this.Y).GetHashCode();

    public object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<Point>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

    public void Validate()
    {
    }
}
