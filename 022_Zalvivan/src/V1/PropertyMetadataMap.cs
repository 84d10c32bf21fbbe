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
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class PropertyMetadataMap : IEquatable<PropertyMetadataMap>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "PropertyMetadataMap";

        [JsonExtensionData]
        public IDictionary<string, object> Entries { get; set; } = new Dictionary<string, object>();

        public PropertyMetadataMap()
        {
        }

        public bool Equals(PropertyMetadataMap other)
        {
            return base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PropertyMetadataMap);
        }

        public static bool operator ==(PropertyMetadataMap lhs, PropertyMetadataMap rhs)
        {
            if (lhs is null) return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(PropertyMetadataMap lhs, PropertyMetadataMap rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode().GetHashCode();
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<PropertyMetadataMap>(ZalvivanSerializer.Serialize(this));
        }

        public void Validate()
        {
        }

        public PropertyMetadataMap(IEnumerable<KeyValuePair<string, PropertyMetadata>> values)
        {
            foreach (var kv in values)
            {
                Entries[kv.Key] = kv.Value;
            }
        }

        [System.Runtime.Serialization.OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            foreach (var kv in Entries.ToList())
            {
                if (kv.Value is JToken v)
                {
                    Entries[kv.Key] = v.ToObject<PropertyMetadata>();
                }
            }
        }

        public Dictionary<string, PropertyMetadata> ToDictionary()
        {
            return Entries
                .Where(kv => kv.Value is PropertyMetadata)
                .ToDictionary(kv => kv.Key, kv => (PropertyMetadata)kv.Value);
        }
    }
}
