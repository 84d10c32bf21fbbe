using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    /// Represents a column in a database table schema
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class DbColumn : IEquatable<DbColumn>, ISelfValidating
	{
		public const string RESOURCE_TYPE = "DbColumn";

        private readonly string[] RequiredFields = new string[] {
            "DataType", "Name", "Required"
        };

		public DbColumn()
		{
        }

        /// <summary>
        /// User-defined default value
        /// </summary>
        [DataMember(Name = "Default")]
        [JsonProperty(PropertyName = "Default")]
        [JsonPropertyName("Default")]
        public string? Default
        {
            get;
            set;
        }

        /// <summary>
        /// Optional foreign key
        /// </summary>
        [DataMember(Name = "ForeignKey")]
        [JsonProperty(PropertyName = "ForeignKey")]
        [JsonPropertyName("ForeignKey")]
        public DbForeignKey? ForeignKey
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if column must be populated or may be null
        /// </summary>
        [DataMember(Name = "Required")]
        [JsonProperty(PropertyName = "Required", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Required")]
        public bool Required { get; set; }

        /// <summary>
        /// User-defined data type
        /// </summary>
        [DataMember(Name = "DataType")]
        [JsonProperty(PropertyName = "DataType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("DataType")]
        public string DataType { get; set; } = "";

        /// <summary>
        /// Column name
        /// </summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Returns true if the field is required for serialization.
        /// </summary>
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(DbColumn? other)
        {
            if (other == null)
                return false;

            return DataType == other.DataType &&
                    Default == other.Default &&
                    EqualityComparer<DbForeignKey?>.Default.Equals(ForeignKey, other.ForeignKey) &&
                    Name == other.Name &&
                    Required == other.Required;
        }

        public override bool Equals(object? obj) => this.Equals(obj as DbColumn);

        public static bool operator ==(DbColumn lhs, DbColumn rhs)
        {
            if ((System.Object)lhs == null)
                return ((System.Object)rhs == null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(DbColumn lhs, DbColumn rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return (DataType, Default, ForeignKey, Name, Required).GetHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<DbColumn>(ZalvivanSerializer.Serialize(this, false))!;
        }

        public void Validate()
        {
            if (this.DataType.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(DataType)}\" is out of range.");
            }
            if (this.Default?.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(Default)}\" is out of range.");
            }
            if (this.Name.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(Name)}\" is out of range.");
            }
        }
    }
}
