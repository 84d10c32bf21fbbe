using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class DataSourceConfigScene : Resource, IEquatable<DataSourceConfigScene>, ISelfValidating, ITqDelta<DataSourceConfigScene>
    {
        public const string RESOURCE_TYPE = "DataSource.Config.Scene";

        readonly string[] RequiredFields = new string[] { };

        public DataSourceConfigScene()
            : base()
        {
        }
        /// <summary>
        /// Rotation transform applied to the video.
        /// </summary>
        [DataMember(Name = "Rotation")]
        [JsonProperty(PropertyName = "Rotation")]
        [JsonPropertyName("Rotation")]
        public VideoRotation Rotation { get; set; }
        /// <summary>
        /// How to view the data in the data source.
        /// </summary>
        [DataMember(Name = "ViewPerspective")]
        [JsonProperty(PropertyName = "ViewPerspective")]
        [JsonPropertyName("ViewPerspective")]
        public string ViewPerspective { get; set; }
        /// <summary>
        /// Helper for setting/getting the enum representation of 'ViewPerspective'.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public ViewPerspective? ViewPerspectiveEnum
        {
            get
            {
                return ViewPerspective?.GetEnumFromStringValue<ViewPerspective>(Zalvivan.V1.ViewPerspective.__Unknown);
            }
            set
            {
                ViewPerspective = value?.ToEnumMemberValue();
            }
        }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(DataSourceConfigScene other)
        {
            return
                (other != null) &&
                base.Equals(other) &&
                Rotation == other.Rotation &&
                ViewPerspective == other.ViewPerspective
                ;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DataSourceConfigScene);
        }

        public override int GetHashCode()
        {
            int hash = (base.GetHashCode(), Rotation, ViewPerspective).GetHashCode();
            return hash;
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<DataSourceConfigScene>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
        }

        public Patch CreatePatch(DataSourceConfigScene original)
        {
            var patchObject = new Patch();

            if (Rotation != original.Rotation)
            {
                patchObject.Rotation = this.Rotation;
            }
            if (ViewPerspective != original.ViewPerspective)
            {
                patchObject.ViewPerspective = this.ViewPerspective;
            }

            return patchObject;
        }

        DeltaBase ITqDelta<DataSourceConfigScene>.CreateDelta(DataSourceConfigScene original) => CreateDelta(original, null);
        DeltaBase ITqDelta<DataSourceConfigScene>.CreateDelta(DataSourceConfigScene original, IEnumerable<string> trackedFields)
            => CreateDelta(original, trackedFields);

        TqDelta CreateDelta(DataSourceConfigScene original, IEnumerable<string> trackedFields)
        {
            var deltaObject = new TqDelta(trackedFields);

            if (Rotation != original.Rotation)
            {
                deltaObject.Rotation = this.Rotation;
            }
            if (ViewPerspective != original.ViewPerspective)
            {
                deltaObject.ViewPerspective = this.ViewPerspective;
            }

            return deltaObject;
        }

        /// <summary>
        /// A patch-enabled class that extends <see cref="DataSourceConfigScene"/>.<br />
        /// </summary>
        public class Patch : PatchBase
        {
            /// <summary>
            /// Rotation transform applied to the video.
            /// </summary>
            [DataMember(Name = "Rotation")]
            [JsonProperty(PropertyName = "Rotation")]
            [JsonPropertyName("Rotation")]
            public VideoRotation Rotation { get { return Get<VideoRotation>(); } set { Set<VideoRotation>(value); } }
            /// <summary>
            /// How to view the data in the data source.
            /// </summary>
            [DataMember(Name = "ViewPerspective")]
            [JsonProperty(PropertyName = "ViewPerspective")]
            [JsonPropertyName("ViewPerspective")]
            public string ViewPerspective { get { return Get<string>(); } set { Set<string>(value); } }
            /// <summary>
            /// Helper for setting/getting the enum representation of 'ViewPerspective'.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public ViewPerspective ViewPerspectiveEnum
            {
                get
                {
                    return ViewPerspective.GetEnumFromStringValue<ViewPerspective>(Zalvivan.V1.ViewPerspective.__Unknown);
                }
                set
                {
                    ViewPerspective = value.ToEnumMemberValue();
                }
            }
        }

        /// <summary>
        /// A patch-enabled class that extends <see cref="DataSourceConfigScene"/>.<br />
        /// </summary>
        public class TqDelta : DeltaBase
        {
            public TqDelta()
            {
            }

            internal TqDelta(IEnumerable<string> trackedFields)
                : base(trackedFields)
            {
            }

            /// <summary>
            /// Rotation transform applied to the video.
            /// </summary>
            [DataMember(Name = "Rotation")]
            [JsonProperty(PropertyName = "Rotation")]
            [JsonPropertyName("Rotation")]
            public VideoRotation Rotation { get { return Get<VideoRotation>(); } set { Set<VideoRotation>(value); } }
            /// <summary>
            /// How to view the data in the data source.
            /// </summary>
            [DataMember(Name = "ViewPerspective")]
            [JsonProperty(PropertyName = "ViewPerspective")]
            [JsonPropertyName("ViewPerspective")]
            public string ViewPerspective { get { return Get<string>(); } set { Set<string>(value); } }
        }
    }

}
