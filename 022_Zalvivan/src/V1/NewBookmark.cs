using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Zalvivan.V1;


namespace Zalvivan.V1
{
    /// <summary>
    /// NewBookmark
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class NewBookmark : System.IEquatable<NewBookmark>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewBookmark";
        /// <summary>
        /// DataSourceIds
        /// </summary>
        [DataMember(Name="DataSourceIds")]
        [JsonProperty(PropertyName = "DataSourceIds", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("DataSourceIds")]
        public List<string> DataSourceIds { get; set; } = new List<string>();

        private readonly string[] RequiredFields = new string[] { "DataSourceIds" };

        /// <summary>
        /// Initializes a new instance of the <see cref="NewBookmark" /> class.
        /// </summary>
        public NewBookmark() { }
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Name="Description")]
        [JsonProperty(PropertyName = "Description")]
        [System.Text.Json.Serialization.JsonPropertyName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// EndTime
        /// </summary>
        [DataMember(Name="EndTime")]
        [JsonProperty(PropertyName = "EndTime")]
        [System.Text.Json.Serialization.JsonPropertyName("EndTime")]
        public DateTimeOffset? EndTime { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name="Name")]
        [JsonProperty(PropertyName = "Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Private
        /// </summary>
        [DataMember(Name="Private")]
        [JsonProperty(PropertyName = "Private")]
        [System.Text.Json.Serialization.JsonPropertyName("Private")]
        public bool? Private { get; set; }

        /// <summary>
        /// Protected
        /// </summary>
        [DataMember(Name="Protected")]
        [JsonProperty(PropertyName = "Protected")]
        [System.Text.Json.Serialization.JsonPropertyName("Protected")]
        public bool? Protected { get; set; }

        /// <summary>
        /// StartTime
        /// </summary>
        [DataMember(Name="StartTime")]
        [JsonProperty(PropertyName = "StartTime")]
        [System.Text.Json.Serialization.JsonPropertyName("StartTime")]
        public DateTimeOffset? StartTime { get; set; }

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="other">Object to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NewBookmark other)
        {
            return other != null &&
                ( this.DataSourceIds.NullHandlingSequenceEqual(other.DataSourceIds) ) &&
                ( this.Description == other.Description || this.Description != null && this.Description.Equals(other.Description) ) &&
                ( this.EndTime == other.EndTime || this.EndTime != null && this.EndTime.Equals(other.EndTime) ) &&
                ( this.Name == other.Name || this.Name != null && this.Name.Equals(other.Name) ) &&
                ( this.Private == other.Private || this.Private != null && this.Private.Equals(other.Private) ) &&
                ( this.Protected == other.Protected || this.Protected != null && this.Protected.Equals(other.Protected) ) &&
                ( this.StartTime == other.StartTime || this.StartTime != null && this.StartTime.Equals(other.StartTime) );
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NewBookmark);
        }

             ///<summary>
             /// Compares the first object to the second.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator ==(NewBookmark lhs, NewBookmark rhs)
             {
                if (lhs is null)
                return rhs is null;
             return lhs.Equals(rhs);
             }

             ///<summary>
             /// Compares the first object to the second for inequality.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator !=(NewBookmark lhs, NewBookmark rhs)
             {
                return !(lhs == rhs);
             }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                return (DataSourceIds?.Aggregate(0, (h, s) => h * 31 + (s?.GetHashCode() ?? 0)) ?? 0, Description, EndTime, Name, Private, Protected, (StartTime)).GetHashCode();
            }
        }

        /// <summary>
        /// Create a copy of this object by serializing / deserializing
        /// </summary>
        public object Clone() => ZalvivanSerializer.Deserialize<NewBookmark>(ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
            if (this.DataSourceIds?.Count < 1)
            {
                throw new TqSerializationException("Field \"DataSourceIds\" is out of range.");
            }
            if (this.Description?.Length > 1024)
            {
                throw new TqSerializationException("Field \"Description\" is out of range.");
            }
            if (this.Name?.Length > 1024)
            {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
        }
    }
}
