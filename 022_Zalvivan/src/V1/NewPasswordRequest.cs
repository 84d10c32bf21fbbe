using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Web;
using Zalvivan.Net;
using Zalvivan.Net.Utils;


#pragma warning disable CS0169, CS1591, IDE1006

namespace Zalvivan.V1 {
    ///<summary>
    /// Identifies the new password, and an optional password change flag.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewPasswordRequest : IEquatable<NewPasswordRequest>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewPasswordRequest";

        ///<summary>
        /// Password follows the authorization portion of the SCAA simple REST API.
        ///</summary>
        [DataMember(Name = "NewPassword")]
        [JsonProperty(PropertyName = "NewPassword", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("NewPassword")]
        public string NewPassword { get; set; } = "";

        private readonly string[] RequiredFields =  {
            "NewPassword"
        };

        public NewPasswordRequest() { }

        [DataMember(Name = "ChangePassword")]
        [JsonProperty(PropertyName = "ChangePassword")]
        [System.Text.Json.Serialization.JsonPropertyName("ChangePassword")]
        public bool? ChangePassword { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewPasswordRequest? other) {
            if (other == (NewPasswordRequest?)null) {
                return false;
            }

            return ChangePassword == other.ChangePassword &&
                   NewPassword == other.NewPassword;
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewPasswordRequest);
        }

        public static bool operator == (NewPasswordRequest? lhs, NewPasswordRequest? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewPasswordRequest? lhs, NewPasswordRequest? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            return (ChangePassword, NewPassword).GetHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewPasswordRequest>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
            // NewPassword: Password follows the authorization portion of
            //      the SCAA simple REST API.
            if (NewPassword.Length > 1024)
            {
                throw new TqSerializationException($"Field \"NewPassword\" is out of range.");
            }

            if (!Regex.IsMatch(NewPassword, @"^[ -~]*$"))
            {
                throw new TqSerializationException($"Field \"NewPassword\" is not in the correct format.");
            }
        }
    }
}
