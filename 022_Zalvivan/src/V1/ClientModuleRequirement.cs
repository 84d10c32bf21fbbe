using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Zalvivan.Net;
using Newtonsoft.Json;

using Any = System.Object;

#pragma warning disable 612, 618
namespace Zalvivan.V1 {
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	///<summary>Message with list of required privileges.</summary>
	public class ClientModuleRequirement : IEquatable<ClientModuleRequirement>, ISelfValidating {
		/* The following constants are specific to each class. */
		public const string RESOURCE_TYPE = "ClientModuleRequirement";

		/* Properties. */
		[DataMember(Name="Privileges")]
		[JsonProperty(PropertyName = "Privileges")]
		[System.Text.Json.Serialization.JsonPropertyName("Privileges")]
		public List<string> Privileges { get; set; } = new List<string>();
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public IEnumerable<PrivilegeType> PrivilegesEnum { get => Privileges?.Select(s => s.GetEnumFromStringValue(PrivilegeType.__Unknown)).ToList() ?? new List<PrivilegeType>(); set => Privileges = value.Select(s => s.ToEnumMemberValue()).ToList(); }

		/* Required Fields */
		private readonly string [] RequiredFields = {};

		/* Constructors. */
		public ClientModuleRequirement() {}

		/* Basic Serializer Methods. */
		public bool IsFieldRequired(string propertyName) {
			return this.RequiredFields.Contains(propertyName);
		}

		public bool Equals(ClientModuleRequirement other) => other != null && Privileges.NullHandlingSequenceEqual(other.Privileges);

		public override bool Equals(object obj) => this.Equals(obj as ClientModuleRequirement);

		public static bool operator == (ClientModuleRequirement lhs, ClientModuleRequirement rhs) {
          if (ReferenceEquals(lhs, null)) {
              return ReferenceEquals(rhs, null);
          } else {
              return lhs.Equals(rhs);
          }
      }

		public static bool operator != (ClientModuleRequirement lhs, ClientModuleRequirement rhs) => !(lhs == rhs);
		public override int GetHashCode() => Privileges == null ? 0 : Privileges.Aggregate(0, (h, s) => unchecked(h * 31 + (s?.GetHashCode() ?? 0)));
		public object Clone()
                       => ZalvivanSerializer.Deserialize<ClientModuleRequirement>(
                              ZalvivanSerializer.Serialize(this, false));

		public void Validate() {
		}

	}
}
#pragma warning restore 612, 618
