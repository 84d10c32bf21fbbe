/*
 * Holds a certificate resource made of a public key and a signature. It supports value equality,
 * copying by a serializer round trip, and change tracking. Both properties start as empty strings
 * and are marked Required.Always, so Newtonsoft deserialization rejects JSON that omits either one
 * or sets it to null. CreateDelta compares this instance with an earlier one and fills a TqDelta
 * with only the fields that differ. The ITqDelta members expose that comparison with or without a
 * list of tracked fields.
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
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;

    using System.Text.Json.Serialization;

    [DataContract, GeneratedCode("codegen.py", null)]
    public class SiteCertificate : Resource, IEquatable<SiteCertificate>, ISelfValidating, ITqDelta<SiteCertificate>
    {
		public const string RESOURCE_TYPE = "SiteCertificate";

		/// <summary>
		/// Stores its values through DeltaBase Get and Set, keyed by property name, rather than in
		/// backing fields.
		/// </summary>
		public class TqDelta : DeltaBase
		{
			public TqDelta() : base()
			{
			}

			internal TqDelta(IEnumerable<string> trackedFields)
				: base(trackedFields)
			{
			}

			#region TqDelta Properties

			[DataMember(Name="PublicKey"), JsonProperty(PropertyName="PublicKey"), JsonPropertyName("PublicKey")]
			public string PublicKey
			{
				get { return Get<string>(nameof(this.PublicKey)); }
				set { Set(value); }
			}

			[DataMember(Name="Signature"), JsonProperty(PropertyName="Signature"), JsonPropertyName("Signature")]
			public string Signature
			{
				get { return Get<string>(nameof(this.Signature)); }
				set { Set(value); }
			}
			#endregion
		}

		/// <summary>
		/// IsFieldRequired matches against these names exactly with the default string comparison,
		/// so "publicKey" returns false.
		/// </summary>
		readonly string[] RequiredFields = new []{ "PublicKey",  "Signature" };

		public static class ActionNames
		{
			public const string Sign = "Zalvivan.V1.Sign";
		}
		public SiteCertificate()
		{
		}

		#region Properties

		[DataMember(Name="PublicKey"), JsonProperty(PropertyName="PublicKey", Required=Required.Always, NullValueHandling=NullValueHandling.Include), JsonPropertyName("PublicKey")]
		public string PublicKey { get; set; } = "";

		[DataMember(Name="Signature"), JsonProperty(PropertyName="Signature", Required=Required.Always, NullValueHandling=NullValueHandling.Include), JsonPropertyName("Signature")]
		public string Signature { get; set; } = "";
		#endregion

		public override bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region IEquatable implementation

		public bool Equals(SiteCertificate other)
		{
			if (other == null)
				return false;

			return
				base.Equals (other) &&
				this.PublicKey == other.PublicKey &&
				this.Signature == other.Signature;
		}

		#endregion
		public override bool Equals(object obj) => Equals(obj as SiteCertificate);

		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the Resource hash with both strings, so instances that are equal under
				// Equals also share a hash.
				return (base.GetHashCode(), PublicKey, Signature).GetHashCode();
			}	
		}

		public override object Clone()
		{
			// Copies by serializing and then deserializing, so the copy is a separate object built
			// only from what the serializer writes.
			return ZalvivanSerializer.Deserialize<SiteCertificate>
				(ZalvivanSerializer.Serialize(this, false));
		}
#pragma warning disable 1591

		public override void Validate()
		{
		}
		#region Delta support

		/// <summary>
		/// original must not be null, because its properties are read directly. Example: original
		/// ("k1","s1") against this ("k1","s2") yields a delta with only Signature set.
		/// </summary>
		private TqDelta CreateDelta(SiteCertificate original, IEnumerable<string> trackedFields)
		{
			var o = new TqDelta(trackedFields);
			
			if (this.PublicKey != original.PublicKey)
			{
				o.PublicKey = this.PublicKey;
			}
			if (this.Signature != original.Signature)
			{
				o.Signature = this.Signature;
			}
			return o;
		}

		DeltaBase ITqDelta<SiteCertificate>.CreateDelta(SiteCertificate original)
		{
			return CreateDelta(original, null);
		}

		DeltaBase ITqDelta<SiteCertificate>.CreateDelta(SiteCertificate original, IEnumerable<string> trackedFields)
		{
			return CreateDelta(original, trackedFields);
		}
		#endregion

    }
}
