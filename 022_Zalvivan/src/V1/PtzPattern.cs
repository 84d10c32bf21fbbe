using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// Camera pattern information.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class PtzPattern : Resource, IEquatable<PtzPattern>, ISelfValidating, ITqDelta<PtzPattern>
    {
        readonly string[] RequiredFields = new string[]
        {
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="PtzPattern"/> class.
        /// </summary>
        public PtzPattern()
            : base()
        {
        }

        /// <summary>
        /// Index of the pattern.
        /// </summary>
        [DataMember(Name = "Index")]
        [JsonProperty(PropertyName = "Index")]
        [System.Text.Json.Serialization.JsonPropertyName("Index")]
        public long? Index { get; set; }

        /// <summary>
        /// Name of the pattern.
        /// </summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey()
        {
            return Index?.ToString() ?? "";
        }

        public bool Equals(PtzPattern other)
        {
            return other != null
                && base.Equals(other)
                && this.Index == other.Index
                && this.Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PtzPattern);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode(), this.Index, this.Name)
                .GetHashCode();
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<PtzPattern>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
            if (Index.HasValue && Index.Value < 0) throw new TqSerializationException("Field \"Index\" is out of range.");
            if (Name?.Length > 1024) throw new TqSerializationException("Field \"Name\" is out of range.");
        }

        DeltaBase ITqDelta<PtzPattern>.CreateDelta(PtzPattern original)
        {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<PtzPattern>.CreateDelta(PtzPattern original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        TqDelta CreateDelta(PtzPattern original, IEnumerable<string> trackedFields)
        {
            TqDelta delta = new TqDelta(trackedFields);

            if (Index != original.Index)
                delta.Index = Index;

            if (Name != original.Name)
                delta.Name = Name;

            return delta;
        }

        /// <summary>
        /// Camera pattern information.
        /// </summary>
        public class TqDelta : DeltaBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TqDelta"/> class.
            /// </summary>
            public TqDelta() { }

            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields)
            {
            }

            /// <summary>
            /// Index of the pattern.
            /// </summary>
            [DataMember(Name = "Index")]
            [JsonProperty(PropertyName = "Index")]
            [System.Text.Json.Serialization.JsonPropertyName("Index")]
            public long? Index
            {
                get => Get<long?>();
                set => Set(value);
            }
            /// <summary>
            /// Name of the pattern.
            /// </summary>
            [DataMember(Name = "Name")]
            [JsonProperty(PropertyName = "Name")]
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
            public string Name
            {
                get => Get<string>();
                set => Set(value);
            }
        }

        public static class ActionNames
        {
            public const string Start = "Zalvivan.V1.Start";
        }

        public const string RESOURCE_TYPE = "PtzPattern";

    }
}
