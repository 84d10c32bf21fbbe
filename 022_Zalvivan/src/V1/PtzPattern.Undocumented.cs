using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Zalvivan.V1
{
    /// <summary>
    /// Not documented
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [GeneratedCode("codegen.py", null)]
    public class PtzPattern : Resource, System.IEquatable<Zalvivan.V1.PtzPattern>, Zalvivan.Net.ISelfValidating, Zalvivan.Net.ITqDelta<Zalvivan.V1.PtzPattern>
    {
        public const string RESOURCE_TYPE = "PtzPattern";

        private readonly string[] RequiredFields = new string[0];

        public PtzPattern() : base()
        {
        }

        [System.Runtime.Serialization.DataMember(Name = "Index")]
        [JsonProperty(PropertyName = "Index")]
        [System.Text.Json.Serialization.JsonPropertyName("Index")]
        public long? Index { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; }

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public override string GetKey() => $"{(this.Index == null ? null : $"{this.Index}")}";

        public bool Equals(Zalvivan.V1.PtzPattern other)
        {
            // Use base class to compare Resource values
            return other is not null && base.Equals(other) &&
                this.Index == other.Index &&
                this.Name == other.Name &&
                true;
        }

        public override bool Equals(object obj) => Equals(obj as Zalvivan.V1.PtzPattern);

        public override int GetHashCode() => (base.GetHashCode(), this.Index, this.Name).GetHashCode();

        public override object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<Zalvivan.V1.PtzPattern>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

        public override void Validate()
        {
            if (this.Index is {} _Index && _Index < 0L)
            {
                throw new Zalvivan.Net.TqSerializationException("Field \"Index\" is out of range.");
            }

            if (this.Name?.Length > 1024)
            {
                throw new Zalvivan.Net.TqSerializationException("Field \"Name\" is out of range.");
            }
        }

        DeltaBase Zalvivan.Net.ITqDelta<Zalvivan.V1.PtzPattern>.CreateDelta(Zalvivan.V1.PtzPattern original) => CreateDelta(original, null);

        DeltaBase Zalvivan.Net.ITqDelta<Zalvivan.V1.PtzPattern>.CreateDelta(Zalvivan.V1.PtzPattern original, IEnumerable<string> trackedFields) => CreateDelta(original, trackedFields);

        private Zalvivan.V1.PtzPattern.TqDelta CreateDelta(Zalvivan.V1.PtzPattern original, IEnumerable<string> trackedFields)
        {
            var delta = new Zalvivan.V1.PtzPattern.TqDelta(trackedFields);
            if (this.Index != original.Index) {
                delta.Index = this.Index;
            }
            if (this.Name != original.Name) {
                delta.Name = this.Name;
            }
            return delta;
        }

        /// <summary>
        /// Modified Delta class. Only properties in this class can be set on deltas.
        /// </summary>
        public class TqDelta : DeltaBase
        {
            public TqDelta() : base()
            {
            }

            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields)
            {
            }
            [System.Runtime.Serialization.DataMember(Name = "Index")]
            [JsonProperty(PropertyName = "Index")]
            [System.Text.Json.Serialization.JsonPropertyName("Index")]
            public long? Index {
                get { return this.Get<long?>("Index"); }
                set { this.Set(value, "Index"); }
            }
            [System.Runtime.Serialization.DataMember(Name = "Name")]
            [JsonProperty(PropertyName = "Name")]
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
            public string Name {
                get { return this.Get<string>("Name"); }
                set { this.Set(value, "Name"); }
            }
        }

        /// <summary>
        /// Action names that this class supports.
        /// </summary>
        public static class ActionNames
        {
            public const string Start = "Zalvivan.V1.Start";
        }
    }
}
