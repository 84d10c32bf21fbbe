/*
 * Holds an optional string payload with value equality, == and != operators, and copying by a
 * serializer round trip. It derives from no base class, so equality and hashing rest on Payload
 * alone.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 162 // Unreachable code
#pragma warning disable 219 // Assigned but not used
#pragma warning disable 168 // Defined, but not used
#pragma warning disable 612 // Marked obsolete

namespace Zalvivan.V1
{
    using Zalvivan.Net;
    using Newtonsoft.Json;

    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;

    using System.Text.Json.Serialization;

    [DataContract, GeneratedCode("codegen.py", null)]
    public class SiteServer : IEquatable<SiteServer>, ISelfValidating
    {
		public const string RESOURCE_TYPE = "Site.Server";

		/// <summary>
		/// Empty, so IsFieldRequired returns false for every name.
		/// </summary>
		readonly string[] RequiredFields = new string[0];

		public SiteServer()
		{
		}

		#region Properties

		[DataMember(Name="Payload"), JsonProperty(PropertyName="Payload"), JsonPropertyName("Payload")]
		public string Payload
		{
			get;
			set;
		}
		#endregion

		public  bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region IEquatable implementation

		public bool Equals(SiteServer other)
		{
			if (other == null)
				return false;

			return this.Payload == other.Payload;
		}

		#endregion
		public override bool Equals(object obj) => Equals(obj as SiteServer);
		/// <summary>
		/// A null left side is equal only to a null right side. Otherwise Equals decides, and it
		/// returns false for a null right side. Two instances whose Payload is null compare equal.
		/// </summary>
		public static bool operator ==(SiteServer lhs, SiteServer rhs)
		{
			if (ReferenceEquals(lhs, null))
				return ReferenceEquals(rhs, null);

			return lhs.Equals(rhs);
		}

		public static bool operator !=(SiteServer lhs, SiteServer rhs) => !(lhs == rhs);

		public override int GetHashCode()
		{
			unchecked
			{
				return (0, Payload).GetHashCode();
			}	
		}

		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<SiteServer>
				(ZalvivanSerializer.Serialize(this, false));
		}
#pragma warning disable 1591

		public void Validate()
		{
		}
    }
}
