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
    /// Maps policies to a folder.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewPolicyAssignment : IEquatable<NewPolicyAssignment>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewPolicyAssignment";

        ///<summary>
        /// Sorted ID's of policies to assign.
        ///</summary>
        [DataMember(Name = "AssignedIds")]
        [JsonProperty(PropertyName = "AssignedIds", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("AssignedIds")]
        public List<string> AssignedIds { get; set; } = new List<string>();

        ///<summary>
        /// The folder to assign the policies to.
        ///</summary>
        [DataMember(Name = "FolderId")]
        [JsonProperty(PropertyName = "FolderId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("FolderId")]
        public string FolderId { get; set; } = "";

        private readonly string[] RequiredFields =  {
            "AssignedIds",
            "FolderId"
        };

        public NewPolicyAssignment() { }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewPolicyAssignment? other) {
            if (other == (NewPolicyAssignment?)null) {
                return false;
            }

            return AssignedIds.NullHandlingSequenceEqual(other.AssignedIds) &&
                   FolderId == other.FolderId;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewPolicyAssignment);
        }

        public static bool operator == (NewPolicyAssignment? lhs, NewPolicyAssignment? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewPolicyAssignment? lhs, NewPolicyAssignment? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return (AssignedIds == null ? 0 : AssignedIds.Aggregate(17, (h, id) => unchecked(h * 31 + (id?.GetHashCode() ?? 0))), FolderId).GetHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewPolicyAssignment>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // FolderId: The folder to assign the policies to.
            if (FolderId.Length > 1024)
            {
                throw new TqSerializationException($"Field \"FolderId\" is out of range.");
            }
        }
    }
}
