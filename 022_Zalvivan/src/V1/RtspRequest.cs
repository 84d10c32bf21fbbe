using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Zalvivan.Net;

namespace Zalvivan.V1
{
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class RtspRequest : System.IEquatable<RtspRequest>, ISelfValidating
	{
		public const string RESOURCE_TYPE = "RtspRequest";

		/// <summary>
		///  Default constants for members of RtspRequest
		/// </summary>
		public static class Defaults
		{
			public const string Quality = "High";
			public const string SearchType = "SearchClosest";
		}
		
		private readonly string[] RequiredFields = new string[0];

		public RtspRequest()
		{
			Quality = RtspRequest.Defaults.Quality;
			SearchType = RtspRequest.Defaults.SearchType;
		}

		/// <summary>
		/// Quality
		/// </summary>
		[DataMember(Name = "Quality")]
		[JsonProperty(PropertyName = "Quality")]
		[JsonPropertyName("Quality")]
		[DefaultValue(RtspRequest.Defaults.Quality)]
		public string Quality { get; set; } = "High";


		/// <summary>
		/// Enum for Quality
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public MediaQuality? QualityEnum
		{
			get
			{
				var val = this.Quality;
				if (val == null)
				{
					return null;
				}
				return (MediaQuality)val.GetEnumFromStringValue(MediaQuality.__Unknown);
			}
			set
			{
				this.Quality = value?.ToEnumMemberValue();
			}
		}

		/// <summary>
		/// SearchType
		/// </summary>
		[DataMember(Name = "SearchType")]
		[JsonProperty(PropertyName = "SearchType")]
		[JsonPropertyName("SearchType")]
		[DefaultValue(RtspRequest.Defaults.SearchType)]
		public string SearchType { get; set; } = "SearchClosest";


		/// <summary>
		/// Enum for SearchType
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public MediaSearchType? SearchTypeEnum
		{
			get
			{
				var val = this.SearchType;
				if (val == null)
				{
					return null;
				}
				return (MediaSearchType)val.GetEnumFromStringValue(MediaSearchType.__Unknown);
			}
			set
			{
				this.SearchType = value?.ToEnumMemberValue();
			}
		}

		/// <summary>
		/// Time
		/// </summary>
		[DataMember(Name = "Time")]
		[JsonProperty(PropertyName = "Time")]
		[JsonPropertyName("Time")]
		public DateTimeOffset? Time { get; set; }

		/// <summary>
		/// TimeMax
		/// </summary>
		[DataMember(Name = "TimeMax")]
		[JsonProperty(PropertyName = "TimeMax")]
		[JsonPropertyName("TimeMax")]
		public DateTimeOffset? TimeMax { get; set; }

		/// <summary>
		/// TimeMin
		/// </summary>
		[DataMember(Name = "TimeMin")]
		[JsonProperty(PropertyName = "TimeMin")]
		[JsonPropertyName("TimeMin")]
		public DateTimeOffset? TimeMin { get; set; }

		public bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		public bool Equals(RtspRequest other)
		{
			return
				(other != null &&
				 Quality == other.Quality &&
				 SearchType == other.SearchType &&
				 Time == other.Time &&
				 TimeMax == other.TimeMax &&
				 TimeMin == other.TimeMin);
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as RtspRequest);
		}

		public static bool operator ==(RtspRequest lhs, RtspRequest rhs) 
		{
			// Check for null on left side.
		    if (Object.ReferenceEquals(lhs, null))
		    {
			    // If right is also null, then they are equal.
				return Object.ReferenceEquals(rhs, null);
		    }
		    
			// Equals handles case of null on right side.
			return lhs.Equals(rhs);
		}
		
		public static bool operator !=(RtspRequest lhs, RtspRequest rhs)
        {
            return !(lhs == rhs);
        }

		public override int GetHashCode()
		{
			return (Quality, SearchType, Time, TimeMax, TimeMin).GetHashCode();
		}

		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<RtspRequest>(ZalvivanSerializer.Serialize(this)!);
		}

		public void Validate()
		{
		}
	}
}
