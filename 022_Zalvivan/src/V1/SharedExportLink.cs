#nullable disable

using Zalvivan.Net;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Zalvivan.V1
{
	// A link that gives access to a single shared export file.
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class SharedExportLink : System.IEquatable<SharedExportLink>, Zalvivan.Net.ISelfValidating
	{
		public const string RESOURCE_TYPE = "SharedExportLink";

		// When this link expires.
		[DataMember(Name="ExpirationTime")]
		[JsonProperty(PropertyName="ExpirationTime", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("ExpirationTime")]
		public System.DateTimeOffset ExpirationTime { get; set; }

		// The path to the requested file.
		[DataMember(Name="FileLocation")]
		[JsonProperty(PropertyName="FileLocation", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("FileLocation")]
		public string FileLocation { get; set; } = "";

		private readonly string[] RequiredFields = new[] {
			"ExpirationTime",
			"FileLocation",
		};

		public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

		public bool Equals(SharedExportLink other)
		{
			return other != null
				&& ExpirationTime == other.ExpirationTime
				&& FileLocation == other.FileLocation;
		}
		public override bool Equals(object obj)
		{
			return Equals(obj as SharedExportLink);
		}
		public static bool operator ==(SharedExportLink lhs, SharedExportLink rhs)
		{
			if (ReferenceEquals(lhs, null))
				return ReferenceEquals(rhs, null);
			return lhs.Equals(rhs);
		}
		public static bool operator !=(SharedExportLink lhs, SharedExportLink rhs) => !(lhs == rhs);
		public override int GetHashCode()
		{
			return (ExpirationTime, FileLocation).GetHashCode();
		}

		public object Clone() => ZalvivanSerializer.Deserialize<SharedExportLink>(ZalvivanSerializer.Serialize(this, false));

		public void Validate()
		{
		}
	}
}
