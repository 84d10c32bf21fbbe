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
	/// Represents a type within the schema
	/// </summary>
	[DataContract]
    [GeneratedCode("codegen.py", null)]
    public class DbEnumType : IEquatable<DbEnumType>, ISelfValidating
	{
		public const string RESOURCE_TYPE = "DbEnumType";

        private readonly string[] RequiredFields = new string[] {
            "Name", "Values"
        };

		public DbEnumType()
		{
        }
        /// <summary>
        /// Type name
        /// </summary>
        [DataMember(Name = "Name")]
        [JsonProperty(PropertyName = "Name", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// List of possible values
        /// </summary>
        [DataMember(Name = "Values")]
        [JsonProperty(PropertyName = "Values", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Values")]
        public List<string> Values { get; set; } = new();

        /// <summary>
        /// Returns true if the field is required for serialization.
        /// </summary>
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(DbEnumType? other)
        {
            if (other == null)
                return false;

            return Name == other.Name &&
                    Values.NullHandlingSequenceEqual(other.Values);
        }

        public override bool Equals(object? obj) => this.Equals(obj as DbEnumType);

        public static bool operator ==(DbEnumType lhs, DbEnumType rhs)
        {
            if ((System.Object)lhs == null)
                return ((System.Object)rhs == null);

            return lhs.Equals(rhs);
        }

        public static bool operator !=(DbEnumType lhs, DbEnumType rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return (Name, Values?.Count).GetHashCode();
        }

        public object Clone() {
            return ZalvivanSerializer.Deserialize<DbEnumType>(ZalvivanSerializer.Serialize(this, false))!;
        }

        public void Validate()
        {
            if (this.Name.Length > 1024)
            {
                throw new TqSerializationException($"Field \"{nameof(Name)}\" is out of range.");
            }
        }
    }
}
