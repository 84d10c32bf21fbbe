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
    public class DataSourceConfig : Resource, IEquatable<DataSourceConfig>, ISelfValidating, ITqDelta<DataSourceConfig>
    {
        public const string RESOURCE_TYPE = "DataSource.Config";

        readonly string[] RequiredFields = new string[] { };

        public DataSourceConfig()
            : base()
        {
        }
        /// <summary>
        /// The location of the data source in the world scene.
        /// </summary>
        [DataMember(Name = "Scene")]
        [JsonProperty(PropertyName = "Scene")]
        [JsonPropertyName("Scene")]
        public DataSourceConfigScene Scene { get; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(DataSourceConfig other)
        {
            return base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DataSourceConfig);
        }

        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            return hash;
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<DataSourceConfig>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
        }

        DeltaBase ITqDelta<DataSourceConfig>.CreateDelta(DataSourceConfig original) => CreateDelta(original, null);
        DeltaBase ITqDelta<DataSourceConfig>.CreateDelta(DataSourceConfig original, IEnumerable<string> trackedFields)
            => CreateDelta(original, trackedFields);

        TqDelta CreateDelta(DataSourceConfig original, IEnumerable<string> trackedFields)
        {
            return new TqDelta(trackedFields);
        }

        /// <summary>
        /// A patch-enabled class that extends <see cref="DataSourceConfig"/>.<br />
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
        }
    }

}
