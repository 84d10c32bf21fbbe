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
    /// AnalyticRule
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class AnalyticRule : Resource
        , IEquatable<AnalyticRule>, ISelfValidating, ITqDelta<AnalyticRule>
    {
        /// <summary>
        /// Action names for this resource.
        /// <see cref="AnalyticRuleActionExtensions"/>
        /// </summary>
        public static class ActionNames
        {
            /// <summary>
            /// Set Analytic Rules
            /// </summary>
            public const string SetRules = "Zalvivan.V1.SetRules";
        }

        public const string RESOURCE_TYPE = "AnalyticRule";

        private readonly string[] RequiredFields = { "ActivityName", "Enabled", "Name", "Parameters", "RuleType" };

        /// <summary>
        /// ActivityName
        /// </summary>
        [DataMember(Name = "ActivityName", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "ActivityName", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("ActivityName")]
        public string ActivityName { get; set; } = "";

        /// <summary>
        /// Enabled
        /// </summary>
        [DataMember(Name = "Enabled", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Enabled", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Enabled")]
        public bool Enabled { get; set; }

        /// <summary>
        /// MaxInstances
        /// </summary>
        [DataMember(Name = "MaxInstances", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "MaxInstances")]
        [JsonPropertyName("MaxInstances")]
        public long? MaxInstances { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Parameters
        /// </summary>
        [DataMember(Name = "Parameters", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Parameters", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Parameters")]
        public List<AnalyticRuleParameter> Parameters { get; set; } = new List<AnalyticRuleParameter>();

        /// <summary>
        /// RuleType
        /// </summary>
        [DataMember(Name = "RuleType", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "RuleType", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("RuleType")]
        public string RuleType { get; set; } = "";

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        /// <returns>The value of the designated "Primary Key" field</returns>
        public override string GetKey() => Name;

        public bool Equals(AnalyticRule other)
        {
            return null != other
                // Check base class members
                && base.Equals(other)
                && ActivityName == other.ActivityName
                && Enabled.Equals(other.Enabled)
                && MaxInstances.Equals(other.MaxInstances)
                && Name == other.Name
                && EnumerableExtensions.NullHandlingSequenceEqual(Parameters, other.Parameters)
                && RuleType == other.RuleType
                ;

        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as AnalyticRule);
        }

        /// <summary>
        /// Returns a Hash Code for this object
        /// </summary>
        public override int GetHashCode()
        {
            var result = (base.GetHashCode(), ActivityName, Enabled, MaxInstances, Name, Parameters?.Count ?? 0, RuleType);
            return result.GetHashCode();
        }

        /// <summary>
        /// Deep object clone
        /// </summary>
        public override object Clone() =>
            ZalvivanSerializer.Deserialize<AnalyticRule>(ZalvivanSerializer.Serialize(this));

        /// <exception cref="TqSerializationException">Thrown if constraint violation is found.</exception>
        public override void Validate()
        {
            if (ActivityName.Length > 1024)
            throw new TqSerializationException($@"Field ""ActivityName"" is out of range.");
            if (Name.Length > 1024)
            throw new TqSerializationException($@"Field ""Name"" is out of range.");
            if (RuleType.Length > 1024)
            throw new TqSerializationException($@"Field ""RuleType"" is out of range.");
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta()
            {
            }

            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields)
            {
            }

            /// <summary>
            /// ActivityName
            /// </summary>
            [DataMember(Name = "ActivityName")]
            [JsonProperty(PropertyName = "ActivityName")]
            [JsonPropertyName("ActivityName")]
            public string ActivityName
            {
                get => Get<string>();
                set => Set(value);
            }

            /// <summary>
            /// Enabled
            /// </summary>
            [DataMember(Name = "Enabled")]
            [JsonProperty(PropertyName = "Enabled")]
            [JsonPropertyName("Enabled")]
            public bool? Enabled
            {
                get => Get<bool?>();
                set => Set(value);
            }

            /// <summary>
            /// MaxInstances
            /// </summary>
            [DataMember(Name = "MaxInstances")]
            [JsonProperty(PropertyName = "MaxInstances")]
            [JsonPropertyName("MaxInstances")]
            public long? MaxInstances
            {
                get => Get<long?>();
                set => Set(value);
            }

            /// <summary>
            /// Name
            /// </summary>
            [DataMember(Name = "Name")]
            [JsonProperty(PropertyName = "Name")]
            [JsonPropertyName("Name")]
            public string Name
            {
                get => Get<string>();
                set => Set(value);
            }

            /// <summary>
            /// Parameters
            /// </summary>
            [DataMember(Name = "Parameters")]
            [JsonProperty(PropertyName = "Parameters")]
            [JsonPropertyName("Parameters")]
            public List<AnalyticRuleParameter> Parameters
            {
                get => Get<List<AnalyticRuleParameter>>();
                set => Set(value);
            }

            /// <summary>
            /// RuleType
            /// </summary>
            [DataMember(Name = "RuleType")]
            [JsonProperty(PropertyName = "RuleType")]
            [JsonPropertyName("RuleType")]
            public string RuleType
            {
                get => Get<string>();
                set => Set(value);
            }
        }

        DeltaBase ITqDelta<AnalyticRule>.CreateDelta(AnalyticRule original) => CreateDelta(original);
        DeltaBase ITqDelta<AnalyticRule>.CreateDelta(AnalyticRule original, IEnumerable<string> trackedFields) => CreateDelta(original, trackedFields);

        private TqDelta CreateDelta(AnalyticRule original, IEnumerable<string>? trackedFields = null)
        {
            var delta = new TqDelta(trackedFields);
            if (ActivityName != original.ActivityName)
                delta.ActivityName = ActivityName;
            if (!Enabled.Equals(original.Enabled))
                delta.Enabled = Enabled;
            if (!MaxInstances.Equals(original.MaxInstances))
                delta.MaxInstances = MaxInstances;
            if (Name != original.Name)
                delta.Name = Name;
            if (!EnumerableExtensions.NullHandlingSequenceEqual(Parameters, original.Parameters))
                delta.Parameters = Parameters;
            if (RuleType != original.RuleType)
                delta.RuleType = RuleType;

            return delta;
        }
    }
}
#pragma warning restore 1591
