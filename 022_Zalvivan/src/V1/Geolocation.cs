using System;
using System.CodeDom.Compiler;
using System.Linq;

using System.Runtime.Serialization;

using Zalvivan.Net;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Zalvivan.V1
{
    /// <summary>
    /// Geospatial coordinates referenced by Internal.Site.Geolocation. Coordinates represent a location on a Site that is open to user interaction.
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class Geolocation : IEquatable<Geolocation>, ISelfValidating
    {

        public const string RESOURCE_TYPE = "Geolocation";



        private readonly string[] RequiredFields = new[]{"Latitude", "Longitude"};

        /// <summary>
        /// Optional Default Constructor
        /// </summary>
        public Geolocation() { }

        /// <summary>
        /// The estimated altitude in meters above sea level.
        /// </summary>
        [DataMember(Name = "Altitude")] 
        [JsonProperty(PropertyName="Altitude")]
        [JsonPropertyName("Altitude")]
        public double? Altitude { get; set; } = default;

        /// <summary>
        /// The ground latitude in degrees with positive north.
        /// Min: -90.0
        /// Max: 90.0
        /// Required Field.
        /// </summary>
        [DataMember(Name = "Latitude")]
        [JsonProperty(PropertyName="Latitude", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Latitude")]
        public double Latitude { get; set; } = default;

        /// <summary>
        /// The ground longitude in degrees with positive meaning east.
        /// Min: -180.0
        /// Max: 180.0
        /// Required Field.
        /// </summary>
        [DataMember(Name = "Longitude")]
        [JsonProperty(PropertyName="Longitude", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Longitude")]
        public double Longitude { get; set; } = default;


        public bool IsFieldRequired(string propertyName)
        {
            return this.RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(Geolocation? other)
        {
            return other is not null &&
                   Altitude == other.Altitude &&
                   Latitude == other.Latitude &&
                   Longitude == other.Longitude;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as Geolocation);
        }

        public static bool operator ==(Geolocation? lhs, Geolocation? rhs) {
            if (lhs is null) {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(Geolocation? lhs, Geolocation? rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => (Altitude, Latitude, Longitude).GetHashCode();

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<Geolocation>(ZalvivanSerializer.Serialize(this))!;
        }

        public void Validate()
        {
            if(this.Latitude < -90.0 || this.Latitude > 90.0) {
                throw new TqSerializationException($"Field \"Latitude\" is out of range.");
            }
            if(this.Longitude < -180.0 || this.Longitude > 180.0) {
                throw new TqSerializationException($"Field \"Longitude\" is out of range.");
            }
        }
    }
}
