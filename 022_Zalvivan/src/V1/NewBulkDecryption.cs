using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using Zalvivan.Net;

namespace Zalvivan.V1
{
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class NewBulkDecryption : System.IEquatable<NewBulkDecryption>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewBulkDecryption";

        [DataMember(Name="Contents")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Contents", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Contents")]
        public System.Collections.Generic.List<string> Contents { get; set; } = new System.Collections.Generic.List<string>();


        
        [DataMember(Name="Scope")]
        [Newtonsoft.Json.JsonProperty(PropertyName="Scope")]
        [System.Text.Json.Serialization.JsonPropertyName("Scope")]
        public string Scope { get; set; }


        public NewBulkDecryption()
        {
        }

        
        private readonly string[] RequiredFields = new string[] {
            "Contents",
        };

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }


        public bool Equals(NewBulkDecryption other)
        {
            return other != null
                && this.Contents.NullHandlingSequenceEqual(other.Contents)
                && this.Scope == other.Scope;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as NewBulkDecryption);
        }

        public static bool operator ==(NewBulkDecryption lhs, NewBulkDecryption rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(NewBulkDecryption lhs, NewBulkDecryption rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return (this.Contents?.Count ?? 0, this.Scope).GetHashCode();
        }

        public object Clone()
        {
            return Zalvivan.Net.ZalvivanSerializer.Deserialize<NewBulkDecryption>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));
        }

        public void Validate()
        {
            if (this.Scope?.Length > 1024)
                throw new Zalvivan.Net.TqSerializationException("Field \"Scope\" is out of range.");
        }
    }
}
