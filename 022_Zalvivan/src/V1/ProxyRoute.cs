using System;
using System.Linq;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Zalvivan.V1
{
    /// <summary>
    /// Describes a route that is supported by a root service.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class ProxyRoute : IEquatable<ProxyRoute>, ISelfValidating, IAccessible
    {
        public const string RESOURCE_TYPE = "ProxyRoute";

        public static class Defaults
        {
            public const string ResourceType = "Root";
        }

        readonly string[] RequiredFields = new string[]
        {
            "AccessibleOperations",
            "PathTemplate",
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="ProxyRoute"/> class.
        /// </summary>
        public ProxyRoute()
            : base()
        {
            ResourceType = "Root";
        }

        /// <summary>
        /// Supported operations relative to the route.
        /// </summary>
        [DataMember(Name = "AccessibleOperations")]
        [JsonProperty(PropertyName = "AccessibleOperations", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("AccessibleOperations")]
        public AccessibleOperations AccessibleOperations { get; set; }

        /// <summary>
        /// OData path template for reaching the resource.
        /// </summary>
        [DataMember(Name = "PathTemplate")]
        [JsonProperty(PropertyName = "PathTemplate", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("PathTemplate")]
        public string PathTemplate { get; set; } = "";

        /// <summary>
        /// Privilege required by the current user to access the route.
        /// </summary>
        [DataMember(Name = "RequiredPrivilege")]
        [JsonProperty(PropertyName = "RequiredPrivilege")]
        [System.Text.Json.Serialization.JsonPropertyName("RequiredPrivilege")]
        public string RequiredPrivilege { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public PrivilegeType? RequiredPrivilegeEnum
        {
            get => RequiredPrivilege != null ? EnumExtensions.GetEnumFromStringValue<PrivilegeType>(RequiredPrivilege, PrivilegeType.__Unknown) : (PrivilegeType?)null;
            set => RequiredPrivilege = value?.ToEnumMemberValue();
        }

        /// <summary>
        /// Name of the resource type made available at the path.
        /// </summary>
        [DataMember(Name = "ResourceType")]
        [JsonProperty(PropertyName = "ResourceType")]
        [System.Text.Json.Serialization.JsonPropertyName("ResourceType")]
        [System.ComponentModel.DefaultValue("Root")]
        public string ResourceType { get; set; } = "Root";

        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ProxyRoute other)
        {
            return other != null
                && this.AccessibleOperations == other.AccessibleOperations
                && this.PathTemplate == other.PathTemplate
                && this.RequiredPrivilege == other.RequiredPrivilege
                && this.ResourceType == other.ResourceType;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProxyRoute);
        }

        public static bool operator ==(ProxyRoute lhs, ProxyRoute rhs)
        {
            if (lhs is null) return rhs is null;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(ProxyRoute lhs, ProxyRoute rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return (this.AccessibleOperations, this.PathTemplate, this.RequiredPrivilege, this.ResourceType)
                .GetHashCode();
        }

        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<ProxyRoute>(ZalvivanSerializer.Serialize(this));
        }

        public void Validate()
        {
            if (PathTemplate?.Length > 1024) throw new TqSerializationException("Field \"PathTemplate\" is out of range.");
            if (ResourceType?.Length > 1024) throw new TqSerializationException("Field \"ResourceType\" is out of range.");
        }
    }
}
