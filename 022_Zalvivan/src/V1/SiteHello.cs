using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Security.AccessControl;
using System.Security.Claims;
using Zalvivan.Net;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class SiteHello : IEquatable<SiteHello>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "Site.Hello";


 	    private readonly string[] RequiredFields = new string[] {};

	    /// <summary>Parameterless constructor needed for deserialization</summary>
	    public SiteHello()
	    {
        }

	    [DataMember(Name = "Payload")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Payload")]
        [JsonPropertyName("Payload")]
        public string? Payload { get; set; }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(SiteHello? other)
        {
            if (other == null)
            {
                return false;
            }
            return  Payload == other.Payload
		;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as SiteHello);
        }

        public static bool operator ==(SiteHello? lhs, SiteHello? rhs)
        {
            if (lhs is null) return rhs is null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(SiteHello? lhs, SiteHello? rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return HashCode.Combine(Payload);
        }

        public object Clone()
        {
            // Clone by serializing and deserializing.
            return ZalvivanSerializer.Deserialize<SiteHello>(ZalvivanSerializer.Serialize(this));
        }

        public void Validate()
        {
        }

    }

}
