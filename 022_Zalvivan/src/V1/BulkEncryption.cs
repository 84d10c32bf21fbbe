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
    public class BulkEncryption : IEquatable<BulkEncryption>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "BulkEncryption";

        [DataMember(Name = "Contents")]
        [JsonProperty(PropertyName = "Contents", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Contents")]
        public List<string> Contents { get; set; } = [];

        private readonly string[] RequiredFields = ["Contents"];

        public BulkEncryption() { }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(BulkEncryption other)
        {
            return other != null &&
                this.Contents.NullHandlingSequenceEqual(other.Contents);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as BulkEncryption);
        }

        public static bool operator ==(BulkEncryption lhs, BulkEncryption rhs)
        {
            if (ReferenceEquals(lhs, null))
                return ReferenceEquals(rhs, null);
            return lhs.Equals(rhs);
        }

        public static bool operator !=(BulkEncryption lhs, BulkEncryption rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            var hash = new HashCode();
            if (Contents != null)
                foreach (var item in Contents)
                    hash.Add(item);
            return hash.ToHashCode();
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<BulkEncryption>(ZalvivanSerializer.Serialize(this, false));
        }

        public void Validate()
        {

        }

    }
}
