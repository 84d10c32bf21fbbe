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
    /// ArbitraryEvent
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class ArbitraryEvent : Resource
        , IEquatable<ArbitraryEvent>, ISelfValidating, ITqDelta<ArbitraryEvent>
    {
        public const string RESOURCE_TYPE = "ArbitraryEvent";

        private readonly string[] RequiredFields = { "Data", "Id", "Source" };

        /// <summary>
        /// ArrivalTime
        /// </summary>
        [DataMember(Name = "ArrivalTime", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "ArrivalTime")]
        [JsonPropertyName("ArrivalTime")]
        public DateTimeOffset? ArrivalTime { get; set; }

        /// <summary>
        /// Data
        /// </summary>
        [DataMember(Name = "Data", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Data", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Data")]
        public List<ArbitraryEventItem> Data { get; set; } = new List<ArbitraryEventItem>();

        /// <summary>
        /// EventTime
        /// </summary>
        [DataMember(Name = "EventTime", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "EventTime")]
        [JsonPropertyName("EventTime")]
        public DateTimeOffset? EventTime { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// Source
        /// </summary>
        [DataMember(Name = "Source", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Source", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Source")]
        public List<ArbitraryEventItem> Source { get; set; } = new List<ArbitraryEventItem>();

        /// <summary>
        /// Topic
        /// </summary>
        [DataMember(Name = "Topic", EmitDefaultValue = true)]
        [JsonProperty(PropertyName = "Topic")]
        [JsonPropertyName("Topic")]
        public string? Topic { get; set; }

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        /// <returns>The value of the designated "Primary Key" field</returns>
        public override string GetKey() => Id;

        public bool Equals(ArbitraryEvent other)
        {
            return null != other
                // Check base class members
                && base.Equals(other)
                && ArrivalTime.Equals(other.ArrivalTime)
                && EnumerableExtensions.NullHandlingSequenceEqual(Data, other.Data)
                && EventTime.Equals(other.EventTime)
                && Id == other.Id
                && EnumerableExtensions.NullHandlingSequenceEqual(Source, other.Source)
                && Topic == other.Topic
                ;

        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as ArbitraryEvent);
        }

        /// <summary>
        /// Returns a Hash Code for this object
        /// </summary>
        public override int GetHashCode()
        {
            var result = (StringExtensions.GetHashCodeOrdinal(Id));
            return result;
        }

        /// <summary>
        /// Deep object clone
        /// </summary>
        public override object Clone() =>
            ZalvivanSerializer.Deserialize<ArbitraryEvent>(ZalvivanSerializer.Serialize(this));

        /// <exception cref="TqSerializationException">Thrown if constraint violation is found.</exception>
        public override void Validate()
        {
            if (Id.Length > 1024)
            throw new TqSerializationException($@"Field ""Id"" is out of range.");
            if (Topic?.Length > 1024)
            throw new TqSerializationException($@"Field ""Topic"" is out of range.");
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
            /// ArrivalTime
            /// </summary>
            [DataMember(Name = "ArrivalTime")]
            [JsonProperty(PropertyName = "ArrivalTime")]
            [JsonPropertyName("ArrivalTime")]
            public DateTimeOffset? ArrivalTime
            {
                get => Get<DateTimeOffset?>();
                set => Set(value);
            }

            /// <summary>
            /// Data
            /// </summary>
            [DataMember(Name = "Data")]
            [JsonProperty(PropertyName = "Data")]
            [JsonPropertyName("Data")]
            public List<ArbitraryEventItem> Data
            {
                get => Get<List<ArbitraryEventItem>>();
                set => Set(value);
            }

            /// <summary>
            /// EventTime
            /// </summary>
            [DataMember(Name = "EventTime")]
            [JsonProperty(PropertyName = "EventTime")]
            [JsonPropertyName("EventTime")]
            public DateTimeOffset? EventTime
            {
                get => Get<DateTimeOffset?>();
                set => Set(value);
            }

            /// <summary>
            /// Id
            /// </summary>
            [DataMember(Name = "Id")]
            [JsonProperty(PropertyName = "Id")]
            [JsonPropertyName("Id")]
            public string Id
            {
                get => Get<string>();
                set => Set(value);
            }

            /// <summary>
            /// Source
            /// </summary>
            [DataMember(Name = "Source")]
            [JsonProperty(PropertyName = "Source")]
            [JsonPropertyName("Source")]
            public List<ArbitraryEventItem> Source
            {
                get => Get<List<ArbitraryEventItem>>();
                set => Set(value);
            }

            /// <summary>
            /// Topic
            /// </summary>
            [DataMember(Name = "Topic")]
            [JsonProperty(PropertyName = "Topic")]
            [JsonPropertyName("Topic")]
            public string Topic
            {
                get => Get<string>();
                set => Set(value);
            }
        }

        DeltaBase ITqDelta<ArbitraryEvent>.CreateDelta(ArbitraryEvent original) => CreateDelta(original);
        DeltaBase ITqDelta<ArbitraryEvent>.CreateDelta(ArbitraryEvent original, IEnumerable<string> trackedFields) => CreateDelta(original, trackedFields);

        private TqDelta CreateDelta(ArbitraryEvent original, IEnumerable<string>? trackedFields = null)
        {
            var delta = new TqDelta(trackedFields);
            if (!ArrivalTime.Equals(original.ArrivalTime))
                delta.ArrivalTime = ArrivalTime;
            if (!EnumerableExtensions.NullHandlingSequenceEqual(Data, original.Data))
                delta.Data = Data;
            if (!EventTime.Equals(original.EventTime))
                delta.EventTime = EventTime;
            if (Id != original.Id)
                delta.Id = Id;
            if (!EnumerableExtensions.NullHandlingSequenceEqual(Source, original.Source))
                delta.Source = Source;
            if (Topic != original.Topic)
                delta.Topic = Topic;

            return delta;
        }
    }
}
#pragma warning restore 1591
