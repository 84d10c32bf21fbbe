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
    /// Specify an IPv6 internet address prefix that is available to the customer for configuration of IoT Cell Instances. The customer will need to configure the address and a link prefix on each Cell Interface.
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class IPv6ap : IEquatable<IPv6ap>, ISelfValidating
    {

        public const string RESOURCE_TYPE = "IPv6ap";
        /// <summary>
        /// The start of the IPv6 address space associated with the access point. Specify this in the configuration of each IoT Cell Interface. Do not ensure that it is a standard link prefix (e.g. 2001:db8:69::/64) since the radios "borrow" bits from the Prefix length to extend the links they advertise.
        /// Required Field.
        /// </summary>
        [DataMember(Name = "Address")]
        [JsonProperty(PropertyName="Address", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Address")]
        public string Address { get; set; } = "";
        /// <summary>
        /// The number of bits in the Address that represent the IPv6 network.
        /// Required Field.
        /// </summary>
        [DataMember(Name = "Prefix")]
        [JsonProperty(PropertyName="Prefix", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Prefix")]
        public long Prefix { get; set; } = default;


        private readonly string[] RequiredFields = new[]{"Address", "Prefix"};

        /// <summary>
        /// Optional Default Constructor
        /// </summary>
        public IPv6ap() { }


        public bool IsFieldRequired(string propertyName)
        {
            return this.RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(IPv6ap? other)
        {
            return other is not null &&
                   Address == other.Address &&
                   Prefix == other.Prefix;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as IPv6ap);
        }

        public static bool operator ==(IPv6ap? lhs, IPv6ap? rhs) {
            if (lhs is null) {
                return rhs is null;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(IPv6ap? lhs, IPv6ap? rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode() => (Address, Prefix).GetHashCode();

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<IPv6ap>(ZalvivanSerializer.Serialize(this))!;
        }

        public void Validate()
        {
        }
    }
}
