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
    public class SiteJoin : IEquatable<SiteJoin>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "Site.Join";


 	    private readonly string[] RequiredFields = new string[] {};

	    /// <summary>Parameterless constructor needed for deserialization</summary>
	    public SiteJoin()
	    {
        }

	    // Navigation property
	    [DataMember(Name = "Server")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Server")]
        [JsonPropertyName("Server")]
        public SiteServer? Server { get; set; }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(SiteJoin? other)
        {
            if (other == null)
            {
                return false;
            }
            return Server == other.Server
		;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as SiteJoin);
        }

        public static bool operator ==(SiteJoin? lhs, SiteJoin? rhs)
        {
            if (lhs is null) return rhs is null;

            return lhs.Equals(rhs);
        }

        public static bool operator !=(SiteJoin? lhs, SiteJoin? rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return HashCode.Combine(Server);
        }

        public object Clone()
        {
            // Clone by serializing and deserializing.
            return ZalvivanSerializer.Deserialize<SiteJoin>(ZalvivanSerializer.Serialize(this));
        }

        public void Validate()
        {
        }

    }

}
