using System;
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
	public class RtspResponse : System.IEquatable<RtspResponse>, ISelfValidating
	{
		public const string RESOURCE_TYPE = "RtspResponse";
		
		private readonly string[] RequiredFields = new string[]{"RtspRelayURL", "TargetStreamType"};

		public RtspResponse()
		{
		}

		/// <summary>
		/// RecordedVideoStartTime
		/// </summary>
		[DataMember(Name = "RecordedVideoStartTime")]
		[JsonProperty(PropertyName = "RecordedVideoStartTime")]
		[JsonPropertyName("RecordedVideoStartTime")]
		public DateTimeOffset? RecordedVideoStartTime { get; set; }

		/// <summary>
		/// RtspRelayURL
		/// </summary>
		[DataMember(Name = "RtspRelayURL")]
		[JsonProperty(PropertyName = "RtspRelayURL", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
		[JsonPropertyName("RtspRelayURL")]
		public string RtspRelayURL { get; set; } = "";

		/// <summary>
		/// TargetStreamType
		/// </summary>
		[DataMember(Name = "TargetStreamType")]
		[JsonProperty(PropertyName = "TargetStreamType", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
		[JsonPropertyName("TargetStreamType")]
		public string TargetStreamType { get; set; } = "";


		/// <summary>
		/// Enum for TargetStreamType
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public StreamType TargetStreamTypeEnum
		{
			get
			{
				return this.TargetStreamType.GetEnumFromStringValue(StreamType.__Unknown);
			}
			set
			{
				this.TargetStreamType = value.ToEnumMemberValue();
			}
		}

		public bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		public bool Equals(RtspResponse other)
		{
			return
				(other != null &&
				 RecordedVideoStartTime == other.RecordedVideoStartTime &&
				 RtspRelayURL == other.RtspRelayURL &&
				 TargetStreamType == other.TargetStreamType);
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as RtspResponse);
		}

		public static bool operator ==(RtspResponse lhs, RtspResponse rhs) 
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
		
		public static bool operator !=(RtspResponse lhs, RtspResponse rhs)
        {
            return !(lhs == rhs);
        }

		public override int GetHashCode()
		{
			return (RecordedVideoStartTime, RtspRelayURL, TargetStreamType).GetHashCode();
		}

		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<RtspResponse>(ZalvivanSerializer.Serialize(this)!);
		}

		public void Validate()
		{
		}
	}
}
