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
    /// NewAnalyticRules
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class NewAnalyticRules : System.IEquatable<NewAnalyticRules>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewAnalyticRules";
        /// <summary>
        /// NewRules
        /// </summary>
        [DataMember(Name="NewRules")]
        [JsonProperty(PropertyName = "NewRules", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("NewRules")]
        public List<NewAnalyticRule> NewRules { get; set; } = new List<NewAnalyticRule>();

        private readonly string[] RequiredFields = new string[] { "NewRules" };

        /// <summary>
        /// Initializes a new instance of the <see cref="NewAnalyticRules" /> class.
        /// </summary>
        public NewAnalyticRules() { }
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="other">Object to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NewAnalyticRules other)
        {
            return other != null &&
                ( this.NewRules.NullHandlingSequenceEqual(other.NewRules) );
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NewAnalyticRules);
        }

             ///<summary>
             /// Compares the first object to the second.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator ==(NewAnalyticRules lhs, NewAnalyticRules rhs)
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
             public static bool operator !=(NewAnalyticRules lhs, NewAnalyticRules rhs)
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
                int hash = 17;
                if (NewRules != null)
                    foreach (var rule in NewRules)
                        hash = hash * 31 + (rule?.GetHashCode() ?? 0);
                return hash;
            }
        }

        /// <summary>
        /// Create a copy of this object by serializing / deserializing
        /// </summary>
        public object Clone() => ZalvivanSerializer.Deserialize<NewAnalyticRules>(ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
        }
    }
}
