#pragma warning restore 1591

namespace Zalvivan.V1
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Runtime.Serialization;
    using JsonProperty = Newtonsoft.Json.JsonPropertyAttribute;
    using Required = Newtonsoft.Json.Required;
    using NullValueHandling = Newtonsoft.Json.NullValueHandling;
    using System.Text.Json.Serialization;
    using Zalvivan.Net;

    /// <summary>
    /// AnalyticRuleParameter
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class AnalyticRuleParameter : IEquatable<AnalyticRuleParameter>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "AnalyticRuleParameter";

        private readonly string[] RequiredFields = { "Name", "SupportedValues", "Type" };

        /// <summary>
        /// DefaultValue
        /// </summary>
        [DataMember(Name = "DefaultValue", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "DefaultValue")]
        [JsonPropertyName("DefaultValue")]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Max
        /// </summary>
        [DataMember(Name = "Max", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Max")]
        [JsonPropertyName("Max")]
        public string Max { get; set; }

        /// <summary>
        /// Min
        /// </summary>
        [DataMember(Name = "Min", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Min")]
        [JsonPropertyName("Min")]
        public string Min { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// SupportedValues
        /// </summary>
        [DataMember(Name = "SupportedValues", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "SupportedValues", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("SupportedValues")]
        public List<string> SupportedValues { get; set; } = new List<string>();

        /// <summary>
        /// Type
        /// </summary>
        [DataMember(Name = "Type", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Name = "Value", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Value")]
        [JsonPropertyName("Value")]
        public string Value { get; set; }

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        public bool Equals(AnalyticRuleParameter other)
        {
            return null != other
                && DefaultValue == other.DefaultValue
                && Max == other.Max
                && Min == other.Min
                && Name == other.Name
                && EnumerableExtensions.NullHandlingSequenceEqual(SupportedValues, other.SupportedValues)
                && Type == other.Type
                && Value == other.Value
                ;

        }

        public override bool Equals(object? obj) => Equals(obj as AnalyticRuleParameter);

        public static bool operator ==(AnalyticRuleParameter lhs, AnalyticRuleParameter rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);
            return lhs.Equals(rhs);
        }

        public static bool operator !=(AnalyticRuleParameter lhs, AnalyticRuleParameter rhs) => !(lhs == rhs);

        /// <summary>
        /// Returns a Hash Code for this object
        /// </summary>
        public override int GetHashCode()
        {
            var result = (DefaultValue, Max, Min, Name, Type, Value);
            return result.GetHashCode();
        }

        /// <summary>
        /// Deep object clone
        /// </summary>
        public object Clone() =>
            ZalvivanSerializer.Deserialize<AnalyticRuleParameter>(ZalvivanSerializer.Serialize(this));

        /// <exception cref="TqSerializationException">Thrown if constraint violation is found.</exception>
        public void Validate()
        {
            if (DefaultValue?.Length > 1024)
            throw new TqSerializationException($@"Field ""DefaultValue"" is out of range.");
            if (Max?.Length > 1024)
            throw new TqSerializationException($@"Field ""Max"" is out of range.");
            if (Min?.Length > 1024)
            throw new TqSerializationException($@"Field ""Min"" is out of range.");
            if (Name.Length > 1024)
            throw new TqSerializationException($@"Field ""Name"" is out of range.");
            if (Type.Length > 1024)
            throw new TqSerializationException($@"Field ""Type"" is out of range.");
            if (Value?.Length > 1024)
            throw new TqSerializationException($@"Field ""Value"" is out of range.");
        }
    }
}
#pragma warning restore 1591
