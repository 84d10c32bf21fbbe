using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Ardalis.GuardClauses;
using System.Linq;
using Zalvivan.Net;

namespace Zalvivan.V1
{
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    [DataContract]
    public class NewRemovablePrivacyZone : IEquatable<NewRemovablePrivacyZone>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewRemovablePrivacyZone";

        readonly string[] RequiredFields = new string[] {"ZoneArea"};

        public NewRemovablePrivacyZone()
        {
        }

        [DataMember(Name = "ZoneArea")]
        [JsonProperty(PropertyName = "ZoneArea", NullValueHandling = NullValueHandling.Include, Required = Required.Always)]
        [JsonPropertyName("ZoneArea")]
        public Zalvivan.V1.Polygon ZoneArea { get; set; }

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(NewRemovablePrivacyZone other)
        {
            return other != null &&
                   ZoneArea == other.ZoneArea;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NewRemovablePrivacyZone);
        }

        public static bool operator ==(NewRemovablePrivacyZone lhs, NewRemovablePrivacyZone rhs)
        {
            return (object)lhs != null ? lhs.Equals(rhs) : (object)rhs == null;
        }

        public static bool operator !=(NewRemovablePrivacyZone lhs, NewRemovablePrivacyZone rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return ZoneArea?.GetHashCode() ?? 0;
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<NewRemovablePrivacyZone>(ZalvivanSerializer.Serialize(this, false));
        }

        public void Validate()
        {
        }
    }
}
