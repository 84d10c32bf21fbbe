using System.CodeDom.Compiler;
using System.Linq;

using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Zalvivan.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System;
using System.Net.Http;

namespace Zalvivan.V1
{
	/// <summary>
	/// Represents a foreign key on a column in a database table schema
	/// </summary>
	[DataContract]
    [GeneratedCode("codegen.py", null)]
    public class DbForeignKey : IEquatable<DbForeignKey>, ISelfValidating
	{
		public const string RESOURCE_TYPE = "DbForeignKey";

        private readonly string[] RequiredFields = new string[] {
            "ForeignColumn", "ForeignTable"
        };

		public DbForeignKey()
		{
        }

        /// <summary>
        /// Optional alternative foreign schema (if the key is for a table in a schema other than the one it was derived from originally)
        /// </summary>
        [DataMember(Name = "ForeignSchema")]
        [JsonProperty(PropertyName = "ForeignSchema")]
        [JsonPropertyName("ForeignSchema")]
        public string? ForeignSchema
        {
            get;
            set;
        }

        /// <summary>
        /// Foreign column name (in foreign table)
        /// </summary>
        [DataMember(Name = "ForeignColumn")]
        [JsonProperty(PropertyName = "ForeignColumn", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("ForeignColumn")]
        public string ForeignColumn { get; set; } = "";

        /// <summary>
        /// Foreign table name
        /// </summary>
        [DataMember(Name = "ForeignTable")]
        [JsonProperty(PropertyName = "ForeignTable", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("ForeignTable")]
        public string ForeignTable { get; set; } = "";

        /// <summary>
        /// Returns true if the field is required for serialization.
        /// </summary>
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(DbForeignKey? other)
        {
            if (other == null)
                return false;

            return ForeignColumn == other.ForeignColumn &&
                    ForeignSchema == other.ForeignSchema &&
                    ForeignTable == other.ForeignTable;
        }

        public override bool Equals(object? obj) => this.Equals(obj as DbForeignKey);

        public static bool operator ==(DbForeignKey lhs, DbForeignKey rhs)
        {
            if ((System.Object)lhs == null)
                return ((System.Object)rhs == null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(DbForeignKey lhs, DbForeignKey rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return (ForeignColumn, ForeignSchema, ForeignTable).GetHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<DbForeignKey>(ZalvivanSerializer.Serialize(this, false))!;
        }

        public void Validate()
        {
            if (this.ForeignColumn.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(ForeignColumn)}\" is out of range.");
            }
            if (this.ForeignSchema?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(ForeignSchema)}\" is out of range.");
            }
            if (this.ForeignTable.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(ForeignTable)}\" is out of range.");
            }
        }
    }
}
