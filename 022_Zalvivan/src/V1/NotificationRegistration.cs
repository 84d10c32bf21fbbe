#nullable enable
// ReSharper disable all
using System;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Ardalis.GuardClauses;
using Zalvivan.Net;

namespace Zalvivan.V1 {
#pragma warning disable CS0108 // Hiding inherited members is intention to use "new" quantifier.
#pragma warning disable CS0219 // Assigned, never used.

    /// <summary>
    /// Notification Registration
    /// </summary>
    [DataContract][System.CodeDom.Compiler.GeneratedCode("codegen.py", null)] public class NotificationRegistration: IEquatable<NotificationRegistration>, ISelfValidating {
        public const string RESOURCE_TYPE = "NotificationRegistration";

        [DataMember(Name="Token")]
        [JsonProperty(PropertyName="Token", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Token")]
        public string Token { get; set; } = "";

        private readonly string[] RequiredFields = { 
            "Token", 
        };

        public NotificationRegistration() { }

        public bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        #region Equality members
        public bool Equals(NotificationRegistration? other)
        {
            if (other == null) return false;
            return Token == other.Token;
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as NotificationRegistration);
        }

        public static bool operator ==(NotificationRegistration? lhs, NotificationRegistration? rhs)
        {
            if (lhs is null) return rhs is null;
            return lhs.Equals(rhs);
        }
        public static bool operator !=(NotificationRegistration? lhs, NotificationRegistration? rhs) => !(lhs == rhs);

        public override int GetHashCode()
        {
            return (Token ?? "").GetHashCode();
        }
        #endregion

        public Object Clone() {
            return ZalvivanSerializer.Deserialize<NotificationRegistration>(ZalvivanSerializer.Serialize(this, false))!;
        }

        public void Validate()
        {
            if (Token.Length > 1024) {
                throw new TqSerializationException("Field \"Token\" is out of range.");
            };
        }
    }
#pragma warning restore
}
