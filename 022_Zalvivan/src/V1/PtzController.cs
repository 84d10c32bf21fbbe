using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// Pan/tilt/zoom controller associated with a connected camera.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class PtzController : Resource, IEquatable<PtzController>, ISelfValidating, ITqDelta<PtzController>
    {
        readonly string[] RequiredFields = new string[]
        {
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="PtzController"/> class.
        /// </summary>
        public PtzController()
            : base()
        {
        }

        /// <summary>
        /// Patterns associated with the controller.
        /// </summary>
        [DataMember(Name = "Patterns")]
        [JsonProperty(PropertyName = "Patterns")]
        [System.Text.Json.Serialization.JsonPropertyName("Patterns")]
        public List<PtzPattern> Patterns { get; set; }

        /// <summary>
        /// Presets associated with the controller.
        /// </summary>
        [DataMember(Name = "Presets")]
        [JsonProperty(PropertyName = "Presets")]
        [System.Text.Json.Serialization.JsonPropertyName("Presets")]
        public List<PtzPreset> Presets { get; set; }

        /// <summary>
        /// Tours associated with the controller.
        /// </summary>
        [DataMember(Name = "Tours")]
        [JsonProperty(PropertyName = "Tours")]
        [System.Text.Json.Serialization.JsonPropertyName("Tours")]
        public List<PtzTour> Tours { get; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(PtzController other)
        {
            return base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PtzController);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<PtzController>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
        }

        DeltaBase ITqDelta<PtzController>.CreateDelta(PtzController original)
        {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<PtzController>.CreateDelta(PtzController original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        TqDelta CreateDelta(PtzController original, IEnumerable<string> trackedFields)
        {
            TqDelta delta = new TqDelta(trackedFields);

            return delta;
        }

        /// <summary>
        /// Pan/tilt/zoom controller associated with a connected camera.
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
        }

        public static class ActionNames
        {
            public const string Halt = "Zalvivan.V1.Halt";
            public const string Home = "Zalvivan.V1.Home";
        }

        public const string RESOURCE_TYPE = "PtzController";

    }
}
