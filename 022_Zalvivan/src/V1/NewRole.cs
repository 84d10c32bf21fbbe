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
    /// A personnel "role" that a user is associated with. Roles are used to
    ///store a personnel or user's assigned privileges. There are no rules
    ///as to what comprises a role. This implementation effectively uses
    ///roles as "privilege bags," though the user interface can interpret
    ///the privilege set as accurately representing a personnel role. Roles
    ///are a static collection of privileges.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewRole : IEquatable<NewRole>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewRole";

        ///<summary>
        /// Resource name.
        ///</summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        ///<summary>
        /// Role privileges.
        ///</summary>
        [DataMember(Name = "Privileges")]
        [JsonProperty(PropertyName = "Privileges", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Privileges")]
        public List<string> Privileges { get; set; } = new List<string>();

        private readonly string[] RequiredFields =  {
            "Name",
            "Privileges"
        };

        public NewRole() { }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<PrivilegeType> PrivilegesEnum {
            get => Privileges?.Select(s => s.GetEnumFromStringValue(PrivilegeType.__Unknown)).ToList() ?? new List<PrivilegeType>();

            set => Privileges = value.Select(s => s.ToEnumMemberValue()).ToList();
        }
        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewRole? other) {
            if (other == (NewRole?)null) {
                return false;
            }

            return Name == other.Name &&
                   Privileges.NullHandlingSequenceEqual(other.Privileges);
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewRole);
        }

        public static bool operator == (NewRole? lhs, NewRole? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewRole? lhs, NewRole? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return (Name, Privileges?.Aggregate(0, (h, p) => (h, p).GetHashCode())).GetHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewRole>(ZalvivanSerializer.Serialize(this)!);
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
