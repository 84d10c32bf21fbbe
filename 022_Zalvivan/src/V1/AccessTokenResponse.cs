/*
 * Holds the Authorization header value returned for a token request. Equality and hashing depend
 * on Token alone, Validate caps its length, and Clone makes a copy by serializing and
 * deserializing.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Net;
using Zalvivan.Net;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Polly;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// V1 containing the access token.
    /// </summary>
    [DataContract, GeneratedCode("codegen.py", null)]
    public class AccessTokenResponse : IEquatable<AccessTokenResponse>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "AccessTokenResponse";

        /// <summary>string for providing to Authorization header, with prefix and access token</summary>
        [JsonProperty(PropertyName="Token", Required=Required.Always)]
        [JsonPropertyName("Token")]
        [DataMember(Name="Token")]
        public string Token { get; set; } = "";
        /// <summary>
        /// Token is the only required field. Newtonsoft's Required.Always rejects JSON where Token
        /// is missing or null, and IsFieldRequired returns true only for "Token".
        /// </summary>
        private readonly string[] RequiredFields = {"Token"};

        public AccessTokenResponse() {}
            
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public bool Equals(AccessTokenResponse? other)
            => other != null && 
               Token == other.Token;

        public override bool Equals(object? obj) => Equals(obj as AccessTokenResponse);

        /// <summary>
        /// Two null operands are equal, and a null left side never equals a non-null right side.
        /// Otherwise the Token strings are compared ordinally.
        /// </summary>
        public static bool operator ==(AccessTokenResponse? lhs, AccessTokenResponse? rhs) =>
            lhs is null ? rhs is null : lhs.Equals(rhs);

        public static bool operator !=(AccessTokenResponse? lhs, AccessTokenResponse? rhs) => !(lhs == rhs);

        /// <summary>
        /// Based on Token only, so equal responses hash alike.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Token);

        public object Clone() => ZalvivanSerializer.Deserialize<AccessTokenResponse>(ZalvivanSerializer.Serialize(this, false))!;

        public void Validate()
        {
            // A token of 4096 characters passes; one of 4097 throws TqSerializationException.
            if (Token.Length > 4096) throw new TqSerializationException($"Field \"Token\" is out of range.");
        }
    }
}
