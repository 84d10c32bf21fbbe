#pragma warning restore 1591

namespace Zalvivan.V1
{
    using System;
    using System.Linq;
    using System.Collections.Immutable;
    using System.Runtime.Serialization;
    using JsonProperty = Newtonsoft.Json.JsonPropertyAttribute;
    using Required = Newtonsoft.Json.Required;
    using NullValueHandling = Newtonsoft.Json.NullValueHandling;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    /// <summary>
    /// ArbitraryEventItem
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class ArbitraryEventItem : IEquatable<ArbitraryEventItem>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "ArbitraryEventItem";

        private readonly string[] RequiredFields = {  };

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Name = "Value", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Value")]
        [JsonPropertyName("Value")]
        public string? Value { get; set; }

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        public bool Equals(ArbitraryEventItem other)
        {
            return null != other
                && Name == other.Name
                && Value == other.Value
                ;

        }

        public override bool Equals(object? obj) => Equals(obj as ArbitraryEventItem);

        public static bool operator ==(ArbitraryEventItem lhs, ArbitraryEventItem rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);
            return lhs.Equals(rhs);
        }

        public static bool operator !=(ArbitraryEventItem lhs, ArbitraryEventItem rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns a Hash Code for this object
        /// </summary>
        public override int GetHashCode()
        {
            var result = (Name, Value);
            return result.GetHashCode();
        }

        /// <summary>
        /// Deep object clone
        /// </summary>
        public object Clone() =>
            ZalvivanSerializer.Deserialize<ArbitraryEventItem>(ZalvivanSerializer.Serialize(this));

        /// <exception cref="TqSerializationException">Thrown if constraint violation is found.</exception>
        public void Validate()
        {
            if (Name?.Length > 1024)
            throw new TqSerializationException($@"Field ""Name"" is out of range.");
            if (Value?.Length > 1024)
            throw new TqSerializationException($@"Field ""Value"" is out of range.");
        }
    }
}
#pragma warning restore 1591
