using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.V1;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Simple.OData.Client;
using System.Runtime.Serialization;

using Zalvivan.Net;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using System.Collections;

namespace Zalvivan.V1
{
    /// <summary>
    /// Internal OData Resource
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class Internal : Resource, IEquatable<Internal>, ISelfValidating, ITqDelta<Internal>
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public Internal()
        {
        }
        #endregion

        #region Properties

        public const string RESOURCE_TYPE = "Internal";

        private readonly string[] RequiredFields = new string[0];

        [DataMember(Name = "CloudSync")]
        [JsonProperty(PropertyName="CloudSync")]
        [JsonPropertyName("CloudSync")]
        public CloudSync? CloudSync { get; set; } = default;
        /// <summary>
        /// User-encrypted key-value pairs comprising the Cryptography configuration.
        /// </summary>
        [DataMember(Name = "Cryptography")]
        [JsonProperty(PropertyName="Cryptography")]
        [JsonPropertyName("Cryptography")]
        public Cryptography? Cryptography { get; set; } = default;
        [DataMember(Name = "DbHost")]
        [JsonProperty(PropertyName="DbHost")]
        [JsonPropertyName("DbHost")]
        public DbHost? DbHost { get; set; } = default;
        [DataMember(Name = "DbSchemas")]
        [JsonProperty(PropertyName="DbSchemas")]
        [JsonPropertyName("DbSchemas")]
        public List<DbSchema>? DbSchemas { get; set; } = default;
        [DataMember(Name = "MessageBrokers")]
        [JsonProperty(PropertyName="MessageBrokers")]
        [JsonPropertyName("MessageBrokers")]
        public List<MessageBroker>? MessageBrokers { get; set; } = default;
        [DataMember(Name = "Services")]
        [JsonProperty(PropertyName="Services")]
        [JsonPropertyName("Services")]
        public List<Service>? Services { get; set; } = default;
        /// <summary>
        /// User-defined X.509 CA (Certificate Authority) certificate with certificate attributes.
        /// Identifies security context of signed user tokens.
        /// Physical storage is in a side file and not stored in the database.
        /// </summary>
        [DataMember(Name = "SiteCertificate")]
        [JsonProperty(PropertyName="SiteCertificate")]
        [JsonPropertyName("SiteCertificate")]
        public SiteCertificate? SiteCertificate { get; set; } = default;
        #endregion

        override public bool IsFieldRequired(string propertyName)
        {
            return this.RequiredFields.Contains(propertyName);
        }

        #region Operators and Equality
        public bool Equals(Internal? other)
        {
            return base.Equals(other);
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as Internal);
        }

        public override int GetHashCode() => base.GetHashCode();
        #endregion

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<Internal>(ZalvivanSerializer.Serialize(this))!;
        }

        public override void Validate()
        {
        }

        DeltaBase ITqDelta<Internal>.CreateDelta(Internal original)
        {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<Internal>.CreateDelta(Internal original, IEnumerable<string>? trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(Internal original, IEnumerable<string>? trackedFields)
        {
            var patch = new TqDelta(trackedFields);
            return patch;
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta()
            {
            }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
            }
        }

        public static class ActionNames
        {
            public const string GetSiteIotConnectionId = "Zalvivan.V1.GetSiteIotConnectionId";
        }
    }

    [GeneratedCode("codegen.py", null)]
    static public class InternalActionExtensions
    {
        public static async Task<string?> GetSiteIotConnectionIdAsync(this IBoundClient<Internal> client, string? SiteId, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Function("Zalvivan.V1.GetSiteIotConnectionId");
            var parameter = new { SiteId };
            client.Set(parameter);

            return await client.ExecuteAsScalarAsync<string>(cancellationToken);
        }
    }
}
