using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Web;
using Zalvivan.Net;
using Zalvivan.Net.Utils;


#pragma warning disable CS0169, CS1591, IDE1006

namespace Zalvivan.V1 {
    ///<summary>
    /// An object that contains information about a new removable dynamic
    ///object mask instance.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewRemovableDynamicObjectMask : IEquatable<NewRemovableDynamicObjectMask>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewRemovableDynamicObjectMask";

        ///<summary>
        /// Class filter.
        ///</summary>
        [DataMember(Name = "ClassFilter")]
        [JsonProperty(PropertyName = "ClassFilter", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ClassFilter")]
        public List<string> ClassFilter { get; set; } = new List<string>();

        ///<summary>
        /// Inclusion zones.
        ///</summary>
        [DataMember(Name = "InclusionZones")]
        [JsonProperty(PropertyName = "InclusionZones", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("InclusionZones")]
        public List<Polygon> InclusionZones { get; set; } = new List<Polygon>();

        private readonly string[] RequiredFields =  {
            "ClassFilter",
            "Enabled",
            "InclusionZones"
        };

        public NewRemovableDynamicObjectMask() { }

        ///<summary>
        /// Blur intensity.
        ///</summary>
        [DataMember(Name = "BlurIntensity")]
        [JsonProperty(PropertyName = "BlurIntensity")]
        [System.Text.Json.Serialization.JsonPropertyName("BlurIntensity")]
        public long? BlurIntensity { get; set; }

        ///<summary>
        /// Blur radius.
        ///</summary>
        [DataMember(Name = "BlurRadius")]
        [JsonProperty(PropertyName = "BlurRadius")]
        [System.Text.Json.Serialization.JsonPropertyName("BlurRadius")]
        public long? BlurRadius { get; set; }

        ///<summary>
        /// If enabled, the mask's rendering mode (blur or black box) against
        ///dynamic objects.
        ///</summary>
        [DataMember(Name = "Enabled")]
        [JsonProperty(PropertyName = "Enabled", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Enabled")]
        public bool Enabled { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewRemovableDynamicObjectMask? other) {
            if (other == (NewRemovableDynamicObjectMask?)null) {
                return false;
            }

            return BlurIntensity == other.BlurIntensity &&
                   BlurRadius == other.BlurRadius &&
                   ClassFilter.NullHandlingSequenceEqual(other.ClassFilter) &&
                   Enabled == other.Enabled &&
                   InclusionZones.NullHandlingSequenceEqual(other.InclusionZones);
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewRemovableDynamicObjectMask);
        }

        public static bool operator == (NewRemovableDynamicObjectMask? lhs, NewRemovableDynamicObjectMask? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewRemovableDynamicObjectMask? lhs, NewRemovableDynamicObjectMask? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return (BlurIntensity, BlurRadius, ClassFilter?.Count ?? 0, Enabled, InclusionZones?.Count ?? 0).GetHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewRemovableDynamicObjectMask>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
        }
    }
}
