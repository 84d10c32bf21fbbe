using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Dynamic;
using System.Runtime.Serialization;
using System.Web;
using Ardalis.GuardClauses;
using System;
using Zalvivan.Net;

namespace Zalvivan.V1
{
	/// <summary>
	/// Represents an active database schema
	/// </summary>
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class DbSchema : Resource, IEquatable<DbSchema>, ISelfValidating, ITqDelta<DbSchema>
	{
		public const string RESOURCE_TYPE = "DbSchema";
		
        private readonly string[] RequiredFields = new string[] {
            "Enumerations", "Id", "ServiceId", "Tables"
        };

        /// <summary>
        /// List of declared enumeration types and respective values
        /// </summary>
        [DataMember(Name = "Enumerations")]
        [JsonProperty(PropertyName = "Enumerations", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Enumerations")]
		public List<DbEnumType> Enumerations { get; set; } = new();

        /// <summary>
        /// Unique table schema ID
        /// </summary>
        [DataMember(Name = "Id")]
        [JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Id")]
		public string Id { get; set; } = "";

        /// <summary>
        /// Identifier of the data source for this schema
        /// </summary>
        [DataMember(Name = "ServiceId")]
        [JsonProperty(PropertyName = "ServiceId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("ServiceId")]
		public string ServiceId { get; set; } = "";

        /// <summary>
        /// List of declared tables and columns
        /// </summary>
        [DataMember(Name = "Tables")]
        [JsonProperty(PropertyName = "Tables", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Tables")]
		public List<DbTable> Tables { get; set; } = new();

		public DbSchema()
		{
		}

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public override string GetKey() => Id;
        public bool Equals(DbSchema? other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                  Enumerations.NullHandlingSequenceEqual(other.Enumerations) &&
                  Id == other.Id &&  
                  ServiceId == other.ServiceId &&  
                  Tables.NullHandlingSequenceEqual(other.Tables)
                 ;
        }

        public override bool Equals(object? obj) => this.Equals(obj as DbSchema);

        public override int GetHashCode() => Id.GetHashCodeOrdinal();

		public override object Clone() {
			return ZalvivanSerializer.Deserialize<DbSchema>(ZalvivanSerializer.Serialize(this, false))!;
		}

        public override void Validate()
        {
            if (this.Id.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(Id)}\" is out of range.");
            }
            if (this.ServiceId.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(ServiceId)}\" is out of range.");
            }
        }

        public class Patch : PatchBase
        {
            public Patch() : base()
            { }

			/// <summary>
			/// List of declared enumeration types and respective values
			/// </summary>
			[DataMember(Name = "Enumerations")]
			[JsonProperty(PropertyName = "Enumerations")]
			[JsonPropertyName("Enumerations")]
			public List<DbEnumType>? Enumerations
			{
				get => Get<List<DbEnumType>>("Enumerations");
				set => Set(value, "Enumerations");
			}

			/// <summary>
			/// Identifier of the data source for this schema
			/// </summary>
			[DataMember(Name = "ServiceId")]
			[JsonProperty(PropertyName = "ServiceId")]
			[JsonPropertyName("ServiceId")]
			public string? ServiceId
			{
				get => Get<string>("ServiceId");
				set => Set(value, "ServiceId");
			}

			/// <summary>
			/// List of declared tables and columns
			/// </summary>
			[DataMember(Name = "Tables")]
			[JsonProperty(PropertyName = "Tables")]
			[JsonPropertyName("Tables")]
			public List<DbTable>? Tables
			{
				get => Get<List<DbTable>>("Tables");
				set => Set(value, "Tables");
			}

		}

        public Patch CreatePatch(DbSchema original)
        {
            var ret = new Patch();

            if (!Enumerations.NullHandlingSequenceEqual(original.Enumerations))
                ret.Enumerations = Enumerations;
            if (ServiceId != original.ServiceId)
                ret.ServiceId = ServiceId;
            if (!Tables.NullHandlingSequenceEqual(original.Tables))
                ret.Tables = Tables;

            return ret;
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta() : base()
            { }
            
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            { }

			/// <summary>
			/// List of declared enumeration types and respective values
			/// </summary>
			[DataMember(Name = "Enumerations")]
			[JsonProperty(PropertyName = "Enumerations")]
			[JsonPropertyName("Enumerations")]
			public List<DbEnumType>? Enumerations
			{
				get => Get<List<DbEnumType>>("Enumerations");
				set => Set(value, "Enumerations");
			}

			/// <summary>
			/// Unique table schema ID
			/// </summary>
			[DataMember(Name = "Id")]
			[JsonProperty(PropertyName = "Id")]
			[JsonPropertyName("Id")]
			public string? Id
			{
				get => Get<string>("Id");
				set => Set(value, "Id");
			}

			/// <summary>
			/// Identifier of the data source for this schema
			/// </summary>
			[DataMember(Name = "ServiceId")]
			[JsonProperty(PropertyName = "ServiceId")]
			[JsonPropertyName("ServiceId")]
			public string? ServiceId
			{
				get => Get<string>("ServiceId");
				set => Set(value, "ServiceId");
			}

			/// <summary>
			/// List of declared tables and columns
			/// </summary>
			[DataMember(Name = "Tables")]
			[JsonProperty(PropertyName = "Tables")]
			[JsonPropertyName("Tables")]
			public List<DbTable>? Tables
			{
				get => Get<List<DbTable>>("Tables");
				set => Set(value, "Tables");
			}

		}

		DeltaBase ITqDelta<DbSchema>.CreateDelta(DbSchema original) =>
			CreateDelta(original);

		DeltaBase ITqDelta<DbSchema>.CreateDelta(DbSchema original, IEnumerable<string>? trackedFields) =>
			CreateDelta(original, trackedFields);

		private TqDelta CreateDelta(DbSchema original, IEnumerable<string>? trackedFields = null)
		{
			var ret = new TqDelta(trackedFields);

			if (!Enumerations.NullHandlingSequenceEqual(original.Enumerations))
				ret.Enumerations = Enumerations;
			if (Id != original.Id)
				ret.Id = Id;
			if (ServiceId != original.ServiceId)
				ret.ServiceId = ServiceId;
			if (!Tables.NullHandlingSequenceEqual(original.Tables))
				ret.Tables = Tables;

			return ret;
		}

		/// <summary>
		/// Action name constants
		/// </summary>
		public static new class ActionNames
		{        
			/// <summary>
			/// Set input payload to make an update to the schema
			/// </summary>
			public const string Set = "Zalvivan.V1.Set";
        }

	}
}
