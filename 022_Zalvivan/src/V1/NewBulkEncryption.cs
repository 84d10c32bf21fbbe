using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using Zalvivan.Net;

namespace Zalvivan.V1
{
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class NewBulkEncryption : System.IEquatable<NewBulkEncryption>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewBulkEncryption";

        [DataMember(Name="Contents")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Contents", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Contents")]
        public System.Collections.Generic.List<string> Contents { get; set; } = new System.Collections.Generic.List<string>();


        
        [DataMember(Name="Scope")]
        [Newtonsoft.Json.JsonProperty(PropertyName="Scope")]
        [System.Text.Json.Serialization.JsonPropertyName("Scope")]
        public string Scope { get; set; }


        public NewBulkEncryption()
        {
        }

        
        private readonly string[] RequiredFields = new string[] {
            "Contents",
        };

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }


        public bool Equals(NewBulkEncryption other)
        {
            return other != null
                && this.Contents.NullHandlingSequenceEqual(other.Contents)
                && this.Scope == other.Scope;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as NewBulkEncryption);
        }

        public static bool operator ==(NewBulkEncryption lhs, NewBulkEncryption rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(NewBulkEncryption lhs, NewBulkEncryption rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = this.Scope?.GetHashCode() ?? 0;
                if (this.Contents != null)
                    foreach (var item in this.Contents)
                        hash = hash * 31 + (item?.GetHashCode() ?? 0);
                return hash;
            }
        }

        public object Clone()
        {
            return Zalvivan.Net.ZalvivanSerializer.Deserialize<NewBulkEncryption>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));
        }

        public void Validate()
        {
            if (this.Scope?.Length > 1024)
                throw new Zalvivan.Net.TqSerializationException("Field \"Scope\" is out of range.");
        }
    }
}
