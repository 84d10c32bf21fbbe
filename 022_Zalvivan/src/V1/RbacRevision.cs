using System;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Zalvivan.V1
{
    /// <summary>
    /// Access revision data of a door.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [GeneratedCode("codegen.py", null)]
    public class RbacRevision : System.IEquatable<Zalvivan.V1.RbacRevision>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "RbacRevision";

        public RbacRevision()
        {
            this.PollingInterval = 0L;
        }
        /// <summary>
        /// Default values for fields.
        /// </summary>
        public static class Defaults
        {
            public const long PollingInterval = 0L;
        }

        /// <summary>
        /// Timestamp for last revision change.
        /// </summary>
        [System.Runtime.Serialization.DataMember (Name = "LastUpdated")]
        [JsonProperty(PropertyName = "LastUpdated", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("LastUpdated")]
        public DateTimeOffset LastUpdated { get; set; }

        /// <summary>
        /// Polling interval of the ReaderRbac, 0 indicates access control credentials are processed upon request.
        /// </summary>
        [System.Runtime.Serialization.DataMember (Name = "PollingInterval")]
        [JsonProperty(PropertyName = "PollingInterval")]
        [System.Text.Json.Serialization.JsonPropertyName("PollingInterval")]
        [DefaultValue(Zalvivan.V1.RbacRevision.Defaults.PollingInterval)]
        public long? PollingInterval { get; set; } = Zalvivan.V1.RbacRevision.Defaults.PollingInterval;

        /// <summary>
        /// Version indicating access revision of the door.
        /// </summary>
        [System.Runtime.Serialization.DataMember (Name = "Version")]
        [JsonProperty(PropertyName = "Version", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string Version { get; set; } = "";

        private readonly string[] RequiredFields = new string[]{"LastUpdated", "Version"};

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(Zalvivan.V1.RbacRevision other)
        {
            return other is not null &&
                this.LastUpdated == other.LastUpdated &&
                this.PollingInterval == other.PollingInterval &&
                this.Version == other.Version &&
                true;
        }

        public override bool Equals(object obj) => Equals(obj as Zalvivan.V1.RbacRevision);

        public static bool operator ==(RbacRevision lhs, RbacRevision rhs)
        {
            if (lhs is null)
            {
                return rhs is null;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(RbacRevision lhs, RbacRevision rhs) => !(lhs == rhs);

        public override int GetHashCode() => (this.LastUpdated, this.PollingInterval, this.Version).GetHashCode();

        public object Clone() => Zalvivan.Net.ZalvivanSerializer.Deserialize<Zalvivan.V1.RbacRevision>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
            if (this.PollingInterval is {} _PollingInterval && (_PollingInterval < 0L || _PollingInterval > 4294967294L))
            {
                throw new Zalvivan.Net.TqSerializationException("Field \"PollingInterval\" is out of range.");
            }

            if (this.Version.Length > 1024)
            {
                throw new Zalvivan.Net.TqSerializationException("Field \"Version\" is out of range.");
            }
        }
    }
}
