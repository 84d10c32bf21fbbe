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
	/// Host server providing database access
	/// </summary>
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class DbHost : Resource, IEquatable<DbHost>, ISelfValidating, ITqDelta<DbHost>
	{
		public const string RESOURCE_TYPE = "DbHost";
		
        private readonly string[] RequiredFields = new string[] {
            "Endpoint", "Password"
        };

        /// <summary>
        /// Hostname or DNS entry or IP address
        /// </summary>
        [DataMember(Name = "Endpoint")]
        [JsonProperty(PropertyName = "Endpoint", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Endpoint")]
		public string Endpoint { get; set; } = "";

        /// <summary>
        /// Administrative password
        /// </summary>
        [DataMember(Name = "Password")]
        [JsonProperty(PropertyName = "Password", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Password")]
		public string Password { get; set; } = "";

		public DbHost()
		{
		}

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(DbHost? other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                  Endpoint == other.Endpoint &&  
                  Password == other.Password
                 ;
        }

        public override bool Equals(object? obj) => this.Equals(obj as DbHost);

        public override int GetHashCode()
        {
            return (base.GetHashCode(), Endpoint, Password).GetHashCode();
        }

		public override object Clone() {
			return ZalvivanSerializer.Deserialize<DbHost>(ZalvivanSerializer.Serialize(this, false))!;
		}

        public override void Validate()
        {
            if (this.Password.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(Password)}\" is out of range.");
            }
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta() : base()
            { }
            
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            { }

			/// <summary>
			/// Hostname or DNS entry or IP address
			/// </summary>
			[DataMember(Name = "Endpoint")]
			[JsonProperty(PropertyName = "Endpoint")]
			[JsonPropertyName("Endpoint")]
			public string? Endpoint
			{
				get => Get<string>("Endpoint");
				set => Set(value, "Endpoint");
			}

			/// <summary>
			/// Administrative password
			/// </summary>
			[DataMember(Name = "Password")]
			[JsonProperty(PropertyName = "Password")]
			[JsonPropertyName("Password")]
			public string? Password
			{
				get => Get<string>("Password");
				set => Set(value, "Password");
			}

		}

		DeltaBase ITqDelta<DbHost>.CreateDelta(DbHost original) =>
			CreateDelta(original);

		DeltaBase ITqDelta<DbHost>.CreateDelta(DbHost original, IEnumerable<string>? trackedFields) =>
			CreateDelta(original, trackedFields);

		private TqDelta CreateDelta(DbHost original, IEnumerable<string>? trackedFields = null)
		{
			var ret = new TqDelta(trackedFields);

			if (Endpoint != original.Endpoint)
				ret.Endpoint = Endpoint;
			if (Password != original.Password)
				ret.Password = Password;

			return ret;
		}
	}
}
