using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Zalvivan.Net;
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
namespace Zalvivan.V1 {
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class Occupancy : Resource, IEquatable<Occupancy> , ISelfValidating, ITqDelta<Occupancy>  {
        public const string RESOURCE_TYPE = "Occupancy";

        private readonly string[] RequiredFields = new string[0];

        public Occupancy() { }

        [DataMember(Name = "Current")]
        [JsonProperty(PropertyName = "Current") ]
        [System.Text.Json.Serialization.JsonPropertyName("Current")]
        public long? Current { get; set; }

        [DataMember(Name = "Enter")]
        [JsonProperty(PropertyName = "Enter") ]
        [System.Text.Json.Serialization.JsonPropertyName("Enter")]
        public long? Enter { get; set; }

        [DataMember(Name = "Exit")]
        [JsonProperty(PropertyName = "Exit") ]
        [System.Text.Json.Serialization.JsonPropertyName("Exit")]
        public long? Exit { get; set; }

        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }


        public bool Equals(Occupancy other) {
            return other != null
                && base.Equals(other)
                && Current == other.Current
                && Enter == other.Enter
                && Exit == other.Exit
            ;
        }

        public override bool Equals(object obj) {
            return Equals(obj as Occupancy);
        }

        public override int GetHashCode() {
            return (
                base.GetHashCode(),
                Current,
                Enter,
                Exit
            ).GetHashCode();
        }

        public override object Clone() {
            return ZalvivanSerializer.Deserialize<Occupancy>(
                ZalvivanSerializer.Serialize(this, false));
        }

        public override void Validate() {
        }
        public Occupancy.Patch CreatePatch(Occupancy original) {
            var patch = new Occupancy.Patch();
            if (Current != original.Current) {
                patch.Current = this.Current;
            }
            if (Enter != original.Enter) {
                patch.Enter = this.Enter;
            }
            if (Exit != original.Exit) {
                patch.Exit = this.Exit;
            }
            return patch;
        }

        DeltaBase ITqDelta<Occupancy>.CreateDelta(Occupancy original) {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<Occupancy>.CreateDelta(Occupancy original, IEnumerable<string> trackedFields) {
            return CreateDelta(original,trackedFields);
        }

        private Occupancy.TqDelta CreateDelta(Occupancy original, IEnumerable<string> trackedFields) {
            var tq_delta = new Occupancy.TqDelta(trackedFields);
            if (Current != original.Current) {
                tq_delta.Current = this.Current;
            }
            if (Enter != original.Enter) {
                tq_delta.Enter = this.Enter;
            }
            if (Exit != original.Exit) {
                tq_delta.Exit = this.Exit;
            }
            return tq_delta;
        }

        public class Patch : PatchBase {
            [DataMember(Name = "Current")]
            [JsonProperty(PropertyName = "Current") ]
            [System.Text.Json.Serialization.JsonPropertyName("Current")]
            public long? Current {
                get { return Get<long?>("Current"); }
                set { Set<long?>(value, "Current"); }
            }

            [DataMember(Name = "Enter")]
            [JsonProperty(PropertyName = "Enter") ]
            [System.Text.Json.Serialization.JsonPropertyName("Enter")]
            public long? Enter {
                get { return Get<long?>("Enter"); }
                set { Set<long?>(value, "Enter"); }
            }

            [DataMember(Name = "Exit")]
            [JsonProperty(PropertyName = "Exit") ]
            [System.Text.Json.Serialization.JsonPropertyName("Exit")]
            public long? Exit {
                get { return Get<long?>("Exit"); }
                set { Set<long?>(value, "Exit"); }
            }
        }

        public class TqDelta : DeltaBase {
            public TqDelta() : base() {}
            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) {}

            [DataMember(Name = "Current")]
            [JsonProperty(PropertyName = "Current") ]
            [System.Text.Json.Serialization.JsonPropertyName("Current")]
            public long? Current {
                get { return Get<long?>("Current"); }
                set { Set<long?>(value, "Current"); }
            }

            [DataMember(Name = "Enter")]
            [JsonProperty(PropertyName = "Enter") ]
            [System.Text.Json.Serialization.JsonPropertyName("Enter")]
            public long? Enter {
                get { return Get<long?>("Enter"); }
                set { Set<long?>(value, "Enter"); }
            }

            [DataMember(Name = "Exit")]
            [JsonProperty(PropertyName = "Exit") ]
            [System.Text.Json.Serialization.JsonPropertyName("Exit")]
            public long? Exit {
                get { return Get<long?>("Exit"); }
                set { Set<long?>(value, "Exit"); }
            }
        }

    }
}
