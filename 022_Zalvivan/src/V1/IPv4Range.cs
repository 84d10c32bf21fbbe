using System;
using System.CodeDom.Compiler;
using System.Linq;

using System.Runtime.Serialization;

using Zalvivan.Net;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Zalvivan.V1
{
    /// <summary>
    /// An IPv4 range of addresses between StartAddress and EndAddress.
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class IPv4Range : IEquatable<IPv4Range>, ISelfValidating
    {

        public const string RESOURCE_TYPE = "IPv4Range";
        /// <summary>
        /// The ending IP address of the range.
        /// Required Field.
        /// </summary>
        [DataMember(Name = "EndAddress")]
        [JsonProperty(PropertyName="EndAddress", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("EndAddress")]
        public string EndAddress { get; set; } = "";
        /// <summary>
        /// The starting IP address of the range.
        /// Required Field.
        /// </summary>
        [DataMember(Name = "StartAddress")]
        [JsonProperty(PropertyName="StartAddress", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("StartAddress")]
        public string StartAddress { get; set; } = "";


        private readonly string[] RequiredFields = new[]{"EndAddress", "StartAddress"};

        /// <summary>
        /// Optional Default Constructor
        /// </summary>
        public IPv4Range() { }


        public bool IsFieldRequired(string propertyName)
        {
            return this.RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(IPv4Range? other)
        {
            return other is not null &&
                   EndAddress == other.EndAddress &&
                   StartAddress == other.StartAddress;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as IPv4Range);
        }

        public static bool operator ==(IPv4Range? lhs, IPv4Range? rhs) {
            if (lhs is null) {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(IPv4Range? lhs, IPv4Range? rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => (EndAddress, StartAddress).GetHashCode();

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<IPv4Range>(ZalvivanSerializer.Serialize(this))!;
        }

        public void Validate()
        {
        }
    }
}
