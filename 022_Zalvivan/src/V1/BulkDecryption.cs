using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Ardalis.GuardClauses;
using Newtonsoft.Json;

using Zalvivan.Net;

namespace Zalvivan.V1
{

    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class BulkDecryption : IEquatable<BulkDecryption>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "BulkDecryption";

        [DataMember(Name = "Contents")]
        [JsonProperty(PropertyName = "Contents", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Contents")]
        public List<string> Contents { get; set; } = [];

        private readonly string[] RequiredFields = ["Contents"];

        public BulkDecryption() { }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(BulkDecryption other)
        {
            return other != null &&
                this.Contents.NullHandlingSequenceEqual(other.Contents);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as BulkDecryption);
        }

        public static bool operator ==(BulkDecryption lhs, BulkDecryption rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);
            return lhs.Equals(rhs);
        }

        public static bool operator !=(BulkDecryption lhs, BulkDecryption rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                if (Contents != null)
                    foreach (var item in Contents)
                        hash = hash * 31 + (item?.GetHashCode() ?? 0);
                return hash;
            }
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<BulkDecryption>(ZalvivanSerializer.Serialize(this, false));
        }

        public void Validate()
        {

        }

    }
}
