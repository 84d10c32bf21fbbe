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
    /// Identifies the name and description of a new policy.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewPolicy : IEquatable<NewPolicy>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewPolicy";

        ///<summary>
        /// Resource name.
        ///</summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        private readonly string[] RequiredFields =  {
            "Name"
        };

        public NewPolicy() { }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewPolicy? other) {
            if (other == (NewPolicy?)null) {
                return false;
            }

            return Name == other.Name;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewPolicy);
        }

        public static bool operator == (NewPolicy? lhs, NewPolicy? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewPolicy? lhs, NewPolicy? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return Name?.GetHashCode() ?? 0;
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewPolicy>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // Name: Resource name.
            if (Name.Length > 1024)
            {
                throw new TqSerializationException($"Field \"Name\" is out of range.");
            }
        }
    }
}
