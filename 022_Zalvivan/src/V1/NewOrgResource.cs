using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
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
    /// Identifies the basic properties of an organization.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewOrgResource : IEquatable<NewOrgResource>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewOrgResource";

        ///<summary>
        /// The organization type.
        ///
        /// Meant to be "Customer" going forward. 
        ///</summary>
        [DataMember(Name = "Type")]
        [JsonProperty(PropertyName = "Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Type")]
        public string Type { get; set; } = "";

        private readonly string[] RequiredFields =  {
            "Type"
        };

        public NewOrgResource() { }

        ///<summary>
        /// The display name of the organization.
        ///</summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string? Name { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewOrgResource? other) {
            if (other == (NewOrgResource?)null) {
                return false;
            }

            return Name == other.Name &&
                   Type == other.Type;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewOrgResource);
        }

        public static bool operator == (NewOrgResource? lhs, NewOrgResource? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewOrgResource? lhs, NewOrgResource? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return (Name, Type).GetHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewOrgResource>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // Name: The display name of the organization.
            if (Name?.Length > 1024) {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }

            // Type: The organization type. Meant to be "Customer" going forward. 
            if (Type.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Type\" is out of range.");
            }
        }
    }
}
