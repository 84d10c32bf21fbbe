#nullable disable

using Zalvivan.Net;

using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Zalvivan.V1
{
	// Credentials to let a native application, or a native
	// service impersonate a service principal and talk to
	// Zalvivan without proper security credentials.
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class ServicePrincipalCredentials : System.IEquatable<ServicePrincipalCredentials>, Zalvivan.Net.ISelfValidating
	{
		public const string RESOURCE_TYPE = "ServicePrincipalCredentials";

		[DataMember(Name="Login")]
		[JsonProperty(PropertyName="Login", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("Login")]
		public string Login { get; set; } = "";

		[DataMember(Name="Password")]
		[JsonProperty(PropertyName="Password", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("Password")]
		public string Password { get; set; } = "";

		private readonly string[] RequiredFields = new[] {
			"Login",
			"Password",
		};

		public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

		public bool Equals(ServicePrincipalCredentials other)
		{
			return other != null
				&& Login == other.Login
				&& Password == other.Password;
		}
		public override bool Equals(object obj)
		{
			return Equals(obj as ServicePrincipalCredentials);
		}
		public static bool operator ==(ServicePrincipalCredentials lhs, ServicePrincipalCredentials rhs)
		{
			if (ReferenceEquals(lhs, null))
				return ReferenceEquals(rhs, null);
			return lhs.Equals(rhs);
		}
		public static bool operator !=(ServicePrincipalCredentials lhs, ServicePrincipalCredentials rhs) => !(lhs == rhs);
		public override int GetHashCode()
		{
			return (Login, Password).GetHashCode();
		}

		public object Clone() => ZalvivanSerializer.Deserialize<ServicePrincipalCredentials>(ZalvivanSerializer.Serialize(this, false));

		public void Validate()
		{
			if (Login.Length > 1024) throw new TqSerializationException($"Field \"Login\" is out of range.");
			if (Password.Length > 1024) throw new TqSerializationException($"Field \"Password\" is out of range.");
        }
	}
}
