/*
 * Holds a single security flag, AllowDefaultCaVerification, as a resource with value equality,
 * copying by a serializer round trip, and change tracking. The flag is a non-nullable bool marked
 * Required.Always, so Newtonsoft deserialization rejects JSON that omits it. A new instance starts
 * with the flag false. CreateDelta compares the flag with an earlier instance and records it in a
 * TqDelta only when it changed.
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
    public class SiteSecurity : Resource, IEquatable<SiteSecurity>, ISelfValidating, ITqDelta<SiteSecurity>
    {
		public const string RESOURCE_TYPE = "SiteSecurity";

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

			/// <summary>
			/// Nullable here, unlike the resource property, so the delta can hold no value for the
			/// flag when the flag did not change.
			/// </summary>
			[DataMember(Name="AllowDefaultCaVerification"), JsonProperty(PropertyName="AllowDefaultCaVerification"), JsonPropertyName("AllowDefaultCaVerification")]
			public bool? AllowDefaultCaVerification
			{
				get { return Get<bool?>(nameof(this.AllowDefaultCaVerification)); }
				set { Set(value); }
			}
			#endregion
		}

		readonly string[] RequiredFields = new []{ "AllowDefaultCaVerification"  };
		public SiteSecurity()
		{
		}

		#region Properties

		[DataMember(Name="AllowDefaultCaVerification"), JsonProperty(PropertyName="AllowDefaultCaVerification", Required=Required.Always, NullValueHandling=NullValueHandling.Include), JsonPropertyName("AllowDefaultCaVerification")]
		public bool AllowDefaultCaVerification { get; set; }
		#endregion

		public override bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region IEquatable implementation

		public bool Equals(SiteSecurity other)
		{
			if (other == null)
				return false;

			// Combines the Resource comparison with the flag. A null argument returns false before
			// base.Equals is called.
			return
				base.Equals (other) &&
				this.AllowDefaultCaVerification == other.AllowDefaultCaVerification;
		}

		#endregion
		public override bool Equals(object obj) => Equals(obj as SiteSecurity);

		public override int GetHashCode()
		{
			unchecked
			{
				return (base.GetHashCode(), AllowDefaultCaVerification).GetHashCode();
			}	
		}

		public override object Clone()
		{
			// Copies by serializing and then deserializing this instance, which produces a
			// separate object.
			return ZalvivanSerializer.Deserialize<SiteSecurity>
				(ZalvivanSerializer.Serialize(this, false));
		}
#pragma warning disable 1591

		public override void Validate()
		{
		}
		#region Delta support

		private TqDelta CreateDelta(SiteSecurity original, IEnumerable<string> trackedFields)
		{
			var o = new TqDelta(trackedFields);
			
			// original must not be null. Example: original false and this true sets the delta flag
			// to true, while both true leaves the delta flag unset.
			if (this.AllowDefaultCaVerification != original.AllowDefaultCaVerification)
			{
				o.AllowDefaultCaVerification = this.AllowDefaultCaVerification;
			}
			return o;
		}

		DeltaBase ITqDelta<SiteSecurity>.CreateDelta(SiteSecurity original)
		{
			return CreateDelta(original, null);
		}

		DeltaBase ITqDelta<SiteSecurity>.CreateDelta(SiteSecurity original, IEnumerable<string> trackedFields)
		{
			return CreateDelta(original, trackedFields);
		}
		#endregion

    }
}
