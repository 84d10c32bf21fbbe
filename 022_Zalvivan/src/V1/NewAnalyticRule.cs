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
    /// NewAnalyticRule
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class NewAnalyticRule : System.IEquatable<NewAnalyticRule>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewAnalyticRule";
        /// <summary>
        /// ActivityName
        /// </summary>
        [DataMember(Name="ActivityName")]
        [JsonProperty(PropertyName = "ActivityName", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ActivityName")]
        public string ActivityName { get; set; } = "";

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name="Name")]
        [JsonProperty(PropertyName = "Name", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Parameters
        /// </summary>
        [DataMember(Name="Parameters")]
        [JsonProperty(PropertyName = "Parameters", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Parameters")]
        public List<AnalyticRuleParameter> Parameters { get; set; } = new List<AnalyticRuleParameter>();

        /// <summary>
        /// RuleType
        /// </summary>
        [DataMember(Name="RuleType")]
        [JsonProperty(PropertyName = "RuleType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("RuleType")]
        public string RuleType { get; set; } = "";

        private readonly string[] RequiredFields = new string[] { "ActivityName","Enabled","Name","Parameters","RuleType" };

        /// <summary>
        /// Initializes a new instance of the <see cref="NewAnalyticRule" /> class.
        /// </summary>
        public NewAnalyticRule() { }
        /// <summary>
        /// Enabled
        /// </summary>
        [DataMember(Name="Enabled")]
        [JsonProperty(PropertyName = "Enabled", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Enabled")]
        public bool Enabled { get; set; }

        /// <summary>
        /// MaxInstances
        /// </summary>
        [DataMember(Name="MaxInstances")]
        [JsonProperty(PropertyName = "MaxInstances")]
        [System.Text.Json.Serialization.JsonPropertyName("MaxInstances")]
        public long? MaxInstances { get; set; }

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="other">Object to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NewAnalyticRule other)
        {
            return other != null &&
                this.ActivityName == other.ActivityName &&
                this.Enabled == other.Enabled &&
                ( this.MaxInstances == other.MaxInstances || this.MaxInstances != null && this.MaxInstances.Equals(other.MaxInstances) ) &&
                ( this.Name == other.Name || this.Name != null && this.Name.Equals(other.Name) ) &&
                ( this.Parameters.NullHandlingSequenceEqual(other.Parameters) ) &&
                ( this.RuleType == other.RuleType );
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NewAnalyticRule);
        }

             ///<summary>
             /// Compares the first object to the second.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator ==(NewAnalyticRule lhs, NewAnalyticRule rhs)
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
             public static bool operator !=(NewAnalyticRule lhs, NewAnalyticRule rhs)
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
                return (ActivityName, Enabled, MaxInstances, Name, RuleType).GetHashCode();
            }
        }

        /// <summary>
        /// Create a copy of this object by serializing / deserializing
        /// </summary>
        public object Clone() => ZalvivanSerializer.Deserialize<NewAnalyticRule>(ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
            if (this.ActivityName.Length > 1024)
            {
                throw new TqSerializationException("Field \"ActivityName\" is out of range.");
            }
            if (this.Name.Length > 1024)
            {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
            if (this.RuleType.Length > 1024)
            {
                throw new TqSerializationException("Field \"RuleType\" is out of range.");
            }
        }
    }
}
