using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Zalvivan.Net;


using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Zalvivan.V1 
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class IceServer : IEquatable<IceServer>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "IceServer";

        [DataMember(Name = "Urls")]
        [JsonProperty(PropertyName = "Urls", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Urls")]
        public List<string> Urls { get; set; }  = new List<string>();

        private readonly string[] RequiredFields = {  "Urls", };
        public IceServer()
        {
        }

        [DataMember(Name = "Credential")]
        [JsonProperty(PropertyName = "Credential")]
        [JsonPropertyName("Credential")]
        public string Credential { get; set; }

        [DataMember(Name = "Username")]
        [JsonProperty(PropertyName = "Username")]
        [JsonPropertyName("Username")]
        public string Username { get; set; }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(IceServer other)
        {
            return other != null && this.Credential == other.Credential && Urls.NullHandlingSequenceEqual(other.Urls) && this.Username == other.Username;        
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as IceServer);
        }

        public static bool operator==(IceServer lhs, IceServer rhs)
        {
            if (lhs is null) return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator!=(IceServer lhs, IceServer rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            int urlsHash = 0;
            foreach (var url in Urls ?? Enumerable.Empty<string>()) urlsHash = unchecked(urlsHash * 31 + (url?.GetHashCode() ?? 0));
            return (Credential, urlsHash, Username).GetHashCode();
        }

        public object Clone()
        {
            return Zalvivan.Net.ZalvivanSerializer.Deserialize<IceServer>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false)); 
        }

        public void Validate()
        {
            if (Credential?.Length > 1024) {
                throw new Zalvivan.Net.TqSerializationException($"Field \"Credential\" is out of range.");
            }
            if (Username?.Length > 1024) {
                throw new Zalvivan.Net.TqSerializationException($"Field \"Username\" is out of range.");
            }
        }
    }
}
