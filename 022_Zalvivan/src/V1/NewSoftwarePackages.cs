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
    /// Software packages.
    ///</summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public partial class NewSoftwarePackages : IEquatable<NewSoftwarePackages>, ISelfValidating {
        public const string RESOURCE_TYPE = "NewSoftwarePackages";

        ///<summary>
        /// Software packages to update on a device.
        ///</summary>
        [DataMember(Name = "Included")]
        [JsonProperty(PropertyName = "Included", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Included")]
        public List<SoftwarePackage> Included { get; set; } = new List<SoftwarePackage>();

        private readonly string[] RequiredFields =  {
            "Included"
        };

        public NewSoftwarePackages() { }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        #region Equality Members

        public bool Equals(NewSoftwarePackages? other) {
            if (other == (NewSoftwarePackages?)null) {
                return false;
            }

            return Included.NullHandlingSequenceEqual(other.Included);
        }

        public override bool Equals(object? obj) {
            return Equals(obj as NewSoftwarePackages);
        }

        public static bool operator == (NewSoftwarePackages? lhs, NewSoftwarePackages? rhs) {
            if ((lhs as object) == null) {
               return (rhs as object) == null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator != (NewSoftwarePackages? lhs, NewSoftwarePackages? rhs) {
            return !(lhs == rhs);
        }
        #endregion

        #region GetHashCode

        public override int GetHashCode() {
            var hash = new HashCode();
            if (Included != null) {
                foreach (var item in Included) {
                    hash.Add(item);
                }
            }
            return hash.ToHashCode();
        }
        #endregion

        public object Clone() {
            return ZalvivanSerializer.Deserialize<NewSoftwarePackages>(ZalvivanSerializer.Serialize(this)!);
        }

        public void Validate() {
        }
    }
}
