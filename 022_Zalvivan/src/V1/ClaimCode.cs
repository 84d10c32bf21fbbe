using System;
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
	///<summary>Dedicated claim code message.</summary>
	public class ClaimCode : IEquatable<ClaimCode>, ISelfValidating {
		/* The following constants are specific to each class. */
		public const string RESOURCE_TYPE = "ClaimCode";

		/* Properties. */
		[DataMember(Name="Code")]
		[JsonProperty(PropertyName = "Code", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[System.Text.Json.Serialization.JsonPropertyName("Code")]
		public string Code { get; set; } = "";

		/* Required Fields */
		private readonly string [] RequiredFields = {"Code"};

		/* Constructors. */
		public ClaimCode() {}

		/* Basic Serializer Methods. */
		public bool IsFieldRequired(string propertyName) {
			return this.RequiredFields.Contains(propertyName);
		}

		public bool Equals(ClaimCode other) => other != null && Code == other.Code;

		public override bool Equals(object obj) => this.Equals(obj as ClaimCode);

		public static bool operator == (ClaimCode lhs, ClaimCode rhs) {
          if (ReferenceEquals(lhs, null)) {
              return ReferenceEquals(rhs, null);
          } else {
              return lhs.Equals(rhs);
          }
      }

		public static bool operator != (ClaimCode lhs, ClaimCode rhs) => !(lhs == rhs);
		public override int GetHashCode() => Code?.GetHashCode() ?? 0;
		public object Clone()
                       => ZalvivanSerializer.Deserialize<ClaimCode>(
                              ZalvivanSerializer.Serialize(this, false));

		public void Validate() {
			if (Code.Length > 1024) throw new TqSerializationException("Field \"Code\" is out of range.");
		}

	}
}
#pragma warning restore 612, 618
