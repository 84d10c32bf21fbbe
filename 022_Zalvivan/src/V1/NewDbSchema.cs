using System;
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
    /// NewDbSchema
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class NewDbSchema : System.IEquatable<NewDbSchema>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewDbSchema";
        /// <summary>
        /// Enumerations
        /// </summary>
        [DataMember(Name="Enumerations")]
        [JsonProperty(PropertyName = "Enumerations")]
        [System.Text.Json.Serialization.JsonPropertyName("Enumerations")]
        public List<DbEnumType> Enumerations { get; set; } = new List<DbEnumType>();

        /// <summary>
        /// ServiceId
        /// </summary>
        [DataMember(Name="ServiceId")]
        [JsonProperty(PropertyName = "ServiceId", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ServiceId")]
        public string ServiceId { get; set; } = "";

        /// <summary>
        /// Tables
        /// </summary>
        [DataMember(Name="Tables")]
        [JsonProperty(PropertyName = "Tables")]
        [System.Text.Json.Serialization.JsonPropertyName("Tables")]
        public List<DbTable> Tables { get; set; } = new List<DbTable>();

        private readonly string[] RequiredFields = new string[] { "ServiceId" };

        /// <summary>
        /// Initializes a new instance of the <see cref="NewDbSchema" /> class.
        /// </summary>
        public NewDbSchema() { }
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="other">Object to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NewDbSchema other)
        {
            return other != null &&
                ( this.Enumerations.NullHandlingSequenceEqual(other.Enumerations) ) &&
                ( this.ServiceId == other.ServiceId || this.ServiceId != null && this.ServiceId.Equals(other.ServiceId) ) &&
                ( this.Tables.NullHandlingSequenceEqual(other.Tables) );
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NewDbSchema);
        }

             ///<summary>
             /// Compares the first object to the second.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator ==(NewDbSchema lhs, NewDbSchema rhs)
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
             public static bool operator !=(NewDbSchema lhs, NewDbSchema rhs)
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
                return ServiceId?.GetHashCode() ?? 0;
            }
        }

        /// <summary>
        /// Create a copy of this object by serializing / deserializing
        /// </summary>
        public object Clone() => ZalvivanSerializer.Deserialize<NewDbSchema>(ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
            if (this.ServiceId.Length > 1024)
            {
                throw new TqSerializationException("Field \"ServiceId\" is out of range.");
            }
        }
    }
}
