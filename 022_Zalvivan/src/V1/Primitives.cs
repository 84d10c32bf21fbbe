using System;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Zalvivan.Net;

#pragma warning disable 162 // ignore unreachable code
namespace Zalvivan.V1
{
    /// <summary>Eponymous type that wraps a bool.</summary>
    [DataContractAttribute]
    [GeneratedCodeAttribute("codegen.py", null)]
    public class ResourceBoolean : IEquatable<ResourceBoolean>, ISelfValidating
    {
        /// <summary>The TQL resource type name</summary>
        public const string RESOURCE_TYPE = "Resource.Boolean";

        /// <summary>
        /// The Value property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "Value")]
        [JsonPropertyAttribute(PropertyName = "Value", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Value")]
        public bool Value { get ; set; }

        private readonly string[] RequiredFields = new[]
        {
            "Value",
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public ResourceBoolean() : base()
        {
        }

        /// <summary>Returns true if the specified field is required, false otherwise.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>True if the field is required, false otherwise.</returns>
        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <param name="other">The other object to compare.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public bool Equals(ResourceBoolean other)
        {
            return other != null &&
                   Value == other.Value;
        }

        public override bool Equals(object obj)
        { return this.Equals(obj as ResourceBoolean); }

        public static bool operator ==(ResourceBoolean lhs, ResourceBoolean rhs)
        { return lhs?.Equals(rhs) == true || ReferenceEquals(lhs, rhs) == true; }

        public static bool operator !=(ResourceBoolean lhs, ResourceBoolean rhs)
        { return !(lhs == rhs); }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<ResourceBoolean>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>Validates that the instance conforms to the .idl constraints</summary>
        public void Validate()
        {
        }
    } // end class ResourceBoolean
}

namespace Zalvivan.V1
{
    /// <summary>Eponymous type that wraps a long.</summary>
    [DataContractAttribute]
    [GeneratedCodeAttribute("codegen.py", null)]
    public class ResourceInteger : IEquatable<ResourceInteger>, ISelfValidating
    {
        /// <summary>The TQL resource type name</summary>
        public const string RESOURCE_TYPE = "Resource.Integer";

        /// <summary>
        /// The Value property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "Value")]
        [JsonPropertyAttribute(PropertyName = "Value", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Value")]
        public long Value { get ; set; }

        private readonly string[] RequiredFields = new[]
        {
            "Value",
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public ResourceInteger() : base()
        {
        }

        /// <summary>Returns true if the specified field is required, false otherwise.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>True if the field is required, false otherwise.</returns>
        public bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <param name="other">The other object to compare.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public bool Equals(ResourceInteger other)
        {
            return other != null &&
                   Value == other.Value;
        }

        public override bool Equals(object obj)
        { return this.Equals(obj as ResourceInteger); }

        public static bool operator ==(ResourceInteger lhs, ResourceInteger rhs)
        { return lhs?.Equals(rhs) == true || ReferenceEquals(lhs, rhs) == true; }

        public static bool operator !=(ResourceInteger lhs, ResourceInteger rhs)
        { return !(lhs == rhs); }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return ZalvivanSerializer.Deserialize<ResourceInteger>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>Validates that the instance conforms to the .idl constraints</summary>
        public void Validate()
        {
        }
    } // end class ResourceInteger
} // end namespace Zalvivan.V1
#pragma warning restore 162
