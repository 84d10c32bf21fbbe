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
    /// A representation of a physical or virtual server.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewServer : IEquatable<NewServer>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewServer";
        private readonly string[] RequiredFields =  {
        };

        public NewServer() { }

        ///<summary>
        /// The resource GUID (key value).
        ///</summary>
        [DataMember(Name = "Id")]
        [JsonProperty(PropertyName = "Id")]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string? Id { get; set; }

        ///<summary>
        /// A descriptive name for this server.
        ///</summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string? Name { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewServer? other) {
            if (other == (NewServer?)null) {
                return false;
            }

            return Id == other.Id &&
                   Name == other.Name;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewServer);
        }

        public static bool operator == (NewServer? lhs, NewServer? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewServer? lhs, NewServer? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return Id.GetHashCodeOrdinal();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewServer>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // Id: The resource GUID (key value).
            if (Id?.Length > 1024) {
                throw new TqSerializationException("Field \"Id\" is out of range.");
            }

            // Name: A descriptive name for this server.
            if (Name?.Length > 1024) {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
        }
    }
}
