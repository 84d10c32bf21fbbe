using System;
using System.Collections.Generic;
using System.Linq;
using Zalvivan.Net;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Zalvivan.V1
{
    /// <summary>
    /// Metadata about property management.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class PropertyMetadata : IEquatable<PropertyMetadata>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "PropertyMetadata";

        readonly string[] RequiredFields = new string[]
        {
        };

        /// <summary>
        /// Default value for boolean properties.
        /// </summary>
        [DataMember(Name = "DefaultBool")]
        [JsonProperty(PropertyName = "DefaultBool")]
        [System.Text.Json.Serialization.JsonPropertyName("DefaultBool")]
        public bool? DefaultBool { get; set; }

        /// <summary>
        /// Default value for numeric properties.
        /// </summary>
        [DataMember(Name = "DefaultNumber")]
        [JsonProperty(PropertyName = "DefaultNumber")]
        [System.Text.Json.Serialization.JsonPropertyName("DefaultNumber")]
        public double? DefaultNumber { get; set; }

        /// <summary>
        /// Default value for string properties.
        /// </summary>
        [DataMember(Name = "DefaultString")]
        [JsonProperty(PropertyName = "DefaultString")]
        [System.Text.Json.Serialization.JsonPropertyName("DefaultString")]
        public string DefaultString { get; set; }

        /// <summary>
        /// Maximum permitted value.
        /// </summary>
        [DataMember(Name = "Max")]
        [JsonProperty(PropertyName = "Max")]
        [System.Text.Json.Serialization.JsonPropertyName("Max")]
        public double? Max { get; set; }

        /// <summary>
        /// Maximum number of array items.
        /// </summary>
        [DataMember(Name = "MaxItems")]
        [JsonProperty(PropertyName = "MaxItems")]
        [System.Text.Json.Serialization.JsonPropertyName("MaxItems")]
        public long? MaxItems { get; set; }

        /// <summary>
        /// Maximum string length.
        /// </summary>
        [DataMember(Name = "MaxLength")]
        [JsonProperty(PropertyName = "MaxLength")]
        [System.Text.Json.Serialization.JsonPropertyName("MaxLength")]
        public long? MaxLength { get; set; }

        /// <summary>
        /// Minimum permitted value.
        /// </summary>
        [DataMember(Name = "Min")]
        [JsonProperty(PropertyName = "Min")]
        [System.Text.Json.Serialization.JsonPropertyName("Min")]
        public double? Min { get; set; }

        /// <summary>
        /// Minimum number of array items.
        /// </summary>
        [DataMember(Name = "MinItems")]
        [JsonProperty(PropertyName = "MinItems")]
        [System.Text.Json.Serialization.JsonPropertyName("MinItems")]
        public long? MinItems { get; set; }

        /// <summary>
        /// Minimum string length.
        /// </summary>
        [DataMember(Name = "MinLength")]
        [JsonProperty(PropertyName = "MinLength")]
        [System.Text.Json.Serialization.JsonPropertyName("MinLength")]
        public long? MinLength { get; set; }

        /// <summary>
        /// Recommended allowable values for numeric properties.
        /// </summary>
        [DataMember(Name = "OptionsNumber")]
        [JsonProperty(PropertyName = "OptionsNumber")]
        [System.Text.Json.Serialization.JsonPropertyName("OptionsNumber")]
        public List<double> OptionsNumber { get; set; } = new List<double>{};

        /// <summary>
        /// Recommended allowable values for string properties.
        /// </summary>
        [DataMember(Name = "OptionsString")]
        [JsonProperty(PropertyName = "OptionsString")]
        [System.Text.Json.Serialization.JsonPropertyName("OptionsString")]
        public List<string> OptionsString { get; set; } = new List<string>{};

        /// <summary>
        /// True if the property must not be modified.
        /// </summary>
        [DataMember(Name = "ReadOnly")]
        [JsonProperty(PropertyName = "ReadOnly")]
        [System.Text.Json.Serialization.JsonPropertyName("ReadOnly")]
        public bool? ReadOnly { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyMetadata"/> class.
        /// </summary>
        public PropertyMetadata()
            : base()
        {
        }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(PropertyMetadata other)
        {
            return other != null
                && this.DefaultBool == other.DefaultBool
                && this.DefaultNumber == other.DefaultNumber
                && this.DefaultString == other.DefaultString
                && this.Max == other.Max
                && this.MaxItems == other.MaxItems
                && this.MaxLength == other.MaxLength
                && this.Min == other.Min
                && this.MinItems == other.MinItems
                && this.MinLength == other.MinLength
                && this.OptionsNumber.NullHandlingSequenceEqual(other.OptionsNumber)
                && this.OptionsString.NullHandlingSequenceEqual(other.OptionsString)
                && this.ReadOnly == other.ReadOnly;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PropertyMetadata);
        }

        public static bool operator ==(PropertyMetadata lhs, PropertyMetadata rhs)
        {
            if (lhs is null) return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(PropertyMetadata lhs, PropertyMetadata rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return (this.DefaultBool, this.DefaultNumber, this.DefaultString, this.Max, this.MaxItems, this.MaxLength, (this.Min, this.MinItems, this.MinLength, this.ReadOnly))
                .GetHashCode();
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<PropertyMetadata>(ZalvivanSerializer.Serialize(this));
        }

        public void Validate()
        {
            // DefaultBool has no validation constraints
            // DefaultNumber has no validation constraints
            if (DefaultString?.Length > 1024) throw new TqSerializationException("Field \"DefaultString\" is out of range.");
            // Max has no validation constraints
            // MaxItems has no validation constraints
            // MaxLength has no validation constraints
            // Min has no validation constraints
            // MinItems has no validation constraints
            // MinLength has no validation constraints
            // OptionsNumber has no validation constraints
            // OptionsString has no validation constraints
            // ReadOnly has no validation constraints
        }
    }
}
