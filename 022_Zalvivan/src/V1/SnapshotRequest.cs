/*
 * Describes a snapshot request: optional dimensions, a quality, a search type, and a time with
 * lower and upper bounds. Quality and SearchType are stored and serialized as strings. The ignored
 * QualityEnum and SearchTypeEnum properties convert those strings to and from enum values on each
 * access. Equality, hashing and the serializer round-trip copy work on the stored fields, and
 * Validate rejects negative sizes.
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
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;

    using System.Text.Json.Serialization;

    [DataContract, GeneratedCode("codegen.py", null)]
    public class SnapshotRequest : IEquatable<SnapshotRequest>, ISelfValidating
    {
		public const string RESOURCE_TYPE = "SnapshotRequest";

		readonly string[] RequiredFields = new string[0];

		public SnapshotRequest()
		{
		}

		#region Properties

		[DataMember(Name="Height"), JsonProperty(PropertyName="Height"), JsonPropertyName("Height")]
		public long? Height
		{
			get;
			set;
		}

		[DataMember(Name="Quality"), JsonProperty(PropertyName="Quality"), JsonPropertyName("Quality")]
		public string Quality
		{
			get;
			set;
		}

		/// <summary>
		/// Not serialized. A null Quality gives null, and any other string goes through
		/// EnumExtensions with MediaQuality.__Unknown as the default. Setting null clears Quality,
		/// and setting a member stores its enum member string.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
		public MediaQuality? QualityEnum
		{
			get 
			{
				if (this.Quality == null) return null;
				return  EnumExtensions.GetEnumFromStringValue<MediaQuality>(this.Quality, MediaQuality.__Unknown);
			}
			set 
			{
				this.Quality = value?.ToEnumMemberValue();
			}
		}

		[DataMember(Name="SearchType"), JsonProperty(PropertyName="SearchType"), JsonPropertyName("SearchType")]
		public string SearchType
		{
			get;
			set;
		}

		/// <summary>
		/// Works the same way as QualityEnum does, applied to SearchType with
		/// MediaSearchType.__Unknown as the default.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
		public MediaSearchType? SearchTypeEnum
		{
			get 
			{
				if (this.SearchType == null) return null;
				return  EnumExtensions.GetEnumFromStringValue<MediaSearchType>(this.SearchType, MediaSearchType.__Unknown);
			}
			set 
			{
				this.SearchType = value?.ToEnumMemberValue();
			}
		}

		[DataMember(Name="Time"), JsonProperty(PropertyName="Time"), JsonPropertyName("Time")]
		public DateTimeOffset? Time
		{
			get;
			set;
		}

		[DataMember(Name="TimeMax"), JsonProperty(PropertyName="TimeMax"), JsonPropertyName("TimeMax")]
		public DateTimeOffset? TimeMax
		{
			get;
			set;
		}

		[DataMember(Name="TimeMin"), JsonProperty(PropertyName="TimeMin"), JsonPropertyName("TimeMin")]
		public DateTimeOffset? TimeMin
		{
			get;
			set;
		}

		[DataMember(Name="Width"), JsonProperty(PropertyName="Width"), JsonPropertyName("Width")]
		public long? Width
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

		public bool Equals(SnapshotRequest other)
		{
			if (other == null)
				return false;

			// Compares the stored strings, not the enum views. DateTimeOffset equality compares
			// instants, so 10:00 +00:00 equals 11:00 +01:00.
			return
				this.Height == other.Height &&
				this.Quality == other.Quality &&
				this.SearchType == other.SearchType &&
				this.Time == other.Time &&
				this.TimeMax == other.TimeMax &&
				this.TimeMin == other.TimeMin &&
				this.Width == other.Width;
		}

		#endregion
		public override bool Equals(object obj) => Equals(obj as SnapshotRequest);
		public static bool operator ==(SnapshotRequest lhs, SnapshotRequest rhs)
		{
			if (ReferenceEquals(lhs, null))
				return ReferenceEquals(rhs, null);

			return lhs.Equals(rhs);
		}

		public static bool operator !=(SnapshotRequest lhs, SnapshotRequest rhs) => !(lhs == rhs);

		public override int GetHashCode()
		{
			unchecked
			{
				// Hashes the same seven fields that Equals compares. DateTimeOffset also hashes by
				// instant, so values that compare equal hash alike.
				return (0, Height, Quality, SearchType, Time, TimeMax, TimeMin, (Width)).GetHashCode();
			}	
		}

		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<SnapshotRequest>
				(ZalvivanSerializer.Serialize(this, false));
		}
#pragma warning disable 1591

		/// <summary>
		/// Null and zero pass, while a value such as Height -1 throws. Height is checked before
		/// Width, so when both are negative only the Height message is raised.
		/// </summary>
		public void Validate()
		{
			if (Height.HasValue && Height.GetValueOrDefault() < 0) // unbounded
			{
				throw new TqSerializationException($"Field \"Height\" is out of range.");
			}
			if (Width.HasValue && Width.GetValueOrDefault() < 0) // unbounded
			{
				throw new TqSerializationException($"Field \"Width\" is out of range.");
			}
		}
    }
}
