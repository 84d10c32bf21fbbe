using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;
using System.Text.Json.Serialization;
namespace Zalvivan.V1
{
	/// <summary>
	/// Represents video rotation settings.
	/// </summary>
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class VideoRotation : IEquatable<VideoRotation>, ISelfValidating
	{
		/// <summary>
		/// RESOURCE_TYPE is the OData resource type name for VideoRotation.
		/// </summary>
		public const String RESOURCE_TYPE = "VideoRotation";
	
		/// <summary>
		/// Degree is the degree of the rotation (0<=x<=270). The default value is 180 degrees.
		/// </summary>
		[DataMember(Name = "Degree")]
		[JsonProperty(PropertyName = "Degree")]
		[JsonPropertyName("Degree")]
		[DefaultValue(180L)]
		public Int64? Degree { get; set; } = 180L;
		/// <summary>
		/// Mode specifies whether to use the current video rotation from the Camera's settings, or override the current value. The default value is Off. (Off | FromCamera)
		/// </summary>
		[DataMember(Name = "Mode")]
		[JsonProperty(PropertyName = "Mode")]
		[JsonPropertyName("Mode")]
		[DefaultValue("Off")]
		public String Mode { get; set; } = "Off";

		private readonly String[] RequiredFields = Array.Empty<String>();

		/// <summary>
		/// Initializes a new instance of the VideoRotation class with default values.
		/// </summary>
		public VideoRotation()
		{
			Degree = Defaults.Degree;
			Mode = Defaults.Mode;
		}



		/// <summary>
		/// Mode specifies whether to use the current video rotation from the Camera's settings, or override the current value. The default value is Off. (Off | FromCamera)
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public VideoRotationMode? ModeEnum
		{
			get
			{
				if (Mode == null)
				{
					return null;
				}

				return Mode.GetEnumFromStringValue(VideoRotationMode.__Unknown);
			}
			set
			{
				Mode = value.HasValue ? value.Value.ToEnumMemberValue() : null;
			}
		}



		/// <summary>
		/// Checks to see if a field is required or not.
		/// </summary>
		/// <param name="propertyName"> The name of the field. </param>
		/// <returns> True if required, false if not. </returns>
		public bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region Value semantics
		
		/// <summary>
		/// Returns true if the values of the members of the two VideoRotation objects match.
		/// </summary>
		/// <param name="other">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public bool Equals(VideoRotation other)
		{
			if (other == null)
			{
				return false;
			}

			return Degree == other.Degree && Mode == other.Mode;
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two VideoRotation objects match.
		/// </summary>
		/// <param name="obj">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as VideoRotation);
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two VideoRotation objects match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public static bool operator ==(VideoRotation lhs, VideoRotation rhs)
		{
			if (ReferenceEquals(lhs, null))
			{
				return ReferenceEquals(rhs, null);
			}
			return lhs.Equals(rhs);
		}

		/// <summary>
		/// Returns true if the values of the members of the two VideoRotation objects don't match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects do not match, false otherwise</returns>
		public static bool operator !=(VideoRotation lhs, VideoRotation rhs)
		{
			return !(lhs == rhs);
		}
		
		/// <summary>
		/// Overriden GetHashCode function
		/// </summary>
		/// <returns> The hash code for the object </returns>
		public override int GetHashCode() => (Degree, Mode).GetHashCode();

		#endregion
		#region Cloneable

		/// <summary>
		/// Create a copy of this structure.
		/// </summary>
		/// <returns> A copy. </returns>
		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<VideoRotation>(ZalvivanSerializer.Serialize(this, false));
		}

		#endregion

		/// <summary>
		/// Validate the contents of the structure.
		/// </summary>
		/// <exception cref="TqSerializationException"> Invalid data. </exception>
		public void Validate()
		{
			if ((Degree < 0)|| (Degree > 270))
			{
				throw new TqSerializationException("Field \"Degree\" is out of range.");
			}
		}

		public static class Defaults
		{
			public const Int64 Degree = 180L;
			public const String Mode = "Off";
		}
	}
}
namespace Zalvivan.V1
{
	/// <summary>
	/// Base class for PATCH requests.
	/// </summary>
	public class PatchBase
	{
		/// <summary>
		/// Returns the raw dictionary of field name to value set containing the patch data.
		/// This value should be treated as read-only.
		/// </summary>
		public object RawData
		{
			get { return PatchData; }
		}
		
		/// <summary>
		/// Set the specified field's value.
		/// </summary>
		/// <param name="newValue"> New value. </param>
		/// <typeparam name="T"> Declared type of value to be set. </typeparam>
		protected virtual void Set<T>(T newValue, [System.Runtime.CompilerServices.CallerMemberName] string fieldName = "") 
		{
			PatchData[fieldName] = newValue;
		}
		
		/// <summary>
		/// Gets the specified field's value.
		/// </summary>
		/// <returns> Value of the field, if present. </returns>
		protected virtual T Get<T>([System.Runtime.CompilerServices.CallerMemberName] string fieldName = "")
		{
			object obj;
			return PatchData.TryGetValue(fieldName, out obj) ? (T)obj : default;
		}

		/// <summary>
		/// Checks whether a field is included in the patch data.
		/// </summary>
		/// <param name="fieldName"> Name of the field to check. </param>
		/// <returns> True if the field was set, false if the field is not present with its current value. </returns>
		public bool IsFieldSet(string fieldName)
		{
			return PatchData.ContainsKey(fieldName);
		}
		
		/// <summary>
		/// Checks whether the patch contains any changes.
		/// </summary>
		/// <returns> True is the patch contains no data and no changes will be made. </returns>
		public bool IsEmpty()
		{
			return PatchData.Count == 0;
		}

		internal Dictionary<string, object> PatchData { get; } = new Dictionary<string, object>();
	}

}
namespace Zalvivan.V1
{
	/// <summary>
	/// Represents a WebPlayer control request.
	/// </summary>
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class WebPlayerRequest : IEquatable<WebPlayerRequest>, ISelfValidating
	{
		/// <summary>
		/// RESOURCE_TYPE is the OData resource type name for WebPlayerRequest.
		/// </summary>
		public const String RESOURCE_TYPE = "WebPlayerRequest";
	
		/// <summary>
		/// AnalyticOverlaysMode sets the analytics display mode.
		/// </summary>
		[DataMember(Name = "AnalyticOverlaysMode")]
		[JsonProperty(PropertyName = "AnalyticOverlaysMode")]
		[JsonPropertyName("AnalyticOverlaysMode")]
		[DefaultValue("Off")]
		public String AnalyticOverlaysMode { get; set; } = "Off";
		/// <summary>
		/// HDSMMode sets the HDSM mode.
		/// </summary>
		[DataMember(Name = "HdsmMode")]
		[JsonProperty(PropertyName = "HdsmMode")]
		[JsonPropertyName("HdsmMode")]
		[DefaultValue("HdsmLow")]
		public String HdsmMode { get; set; } = "HdsmLow";
		/// <summary>
		/// Locale specifies the language the WebPlayer will use. The default is en.
		/// </summary>
		[DataMember(Name = "Locale")]
		[JsonProperty(PropertyName = "Locale")]
		[JsonPropertyName("Locale")]
		[DefaultValue("en")]
		public String Locale { get; set; } = "en";
		/// <summary>
		/// Paused sets the state of playback.
		/// </summary>
		[DataMember(Name = "Paused")]
		[JsonProperty(PropertyName = "Paused")]
		[JsonPropertyName("Paused")]
		[DefaultValue(false)]
		public Boolean? Paused { get; set; } = false;
		/// <summary>
		/// Time is the time of the requested playback.  The default is the present time.
		/// </summary>
		[DataMember(Name = "Time")]
		[JsonProperty(PropertyName = "Time")]
		[JsonPropertyName("Time")]
		public DateTimeOffset? Time { get; set; }
		/// <summary>
		/// Timezone is the named time zone for display in Locale. The default is the value of the camera's TZ setting. Use Camera.GetTimezoneIds to retrieve a list of valid values.
		/// </summary>
		[DataMember(Name = "Timezone")]
		[JsonProperty(PropertyName = "Timezone")]
		[JsonPropertyName("Timezone")]
		[DefaultValue("camera's timezone")]
		public String Timezone { get; set; } = "camera's timezone";

		private readonly String[] RequiredFields = Array.Empty<String>();

		/// <summary>
		/// Initializes a new instance of the WebPlayerRequest class with default values.
		/// </summary>
		public WebPlayerRequest()
		{
			AnalyticOverlaysMode = Defaults.AnalyticOverlaysMode;
			HdsmMode = Defaults.HdsmMode;
			Locale = Defaults.Locale;
			Paused = Defaults.Paused;
			Timezone = Defaults.Timezone;
		}



		/// <summary>
		/// AnalyticOverlaysMode sets the analytics display mode.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public AnalyticOverlaysMode? AnalyticOverlaysModeEnum
		{
			get
			{
				if (AnalyticOverlaysMode == null)
				{
					return null;
				}

				return AnalyticOverlaysMode.GetEnumFromStringValue(Zalvivan.V1.AnalyticOverlaysMode.__Unknown);
			}
			set
			{
				AnalyticOverlaysMode = value.HasValue ? value.Value.ToEnumMemberValue() : null;
			}
		}

		/// <summary>
		/// HDSMMode sets the HDSM mode.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public HDSMMode? HdsmModeEnum
		{
			get
			{
				if (HdsmMode == null)
				{
					return null;
				}

				return HdsmMode.GetEnumFromStringValue(HDSMMode.__Unknown);
			}
			set
			{
				HdsmMode = value.HasValue ? value.Value.ToEnumMemberValue() : null;
			}
		}


		/// <summary>
		/// Checks to see if a field is required or not.
		/// </summary>
		/// <param name="propertyName"> The name of the field. </param>
		/// <returns> True if required, false if not. </returns>
		public bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region Value semantics
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerRequest objects match.
		/// </summary>
		/// <param name="other">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public bool Equals(WebPlayerRequest other)
		{
			if (other == null)
			{
				return false;
			}

			return AnalyticOverlaysMode == other.AnalyticOverlaysMode && HdsmMode == other.HdsmMode && Locale == other.Locale && Paused == other.Paused && Time == other.Time && Timezone == other.Timezone;
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerRequest objects match.
		/// </summary>
		/// <param name="obj">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as WebPlayerRequest);
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerRequest objects match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public static bool operator ==(WebPlayerRequest lhs, WebPlayerRequest rhs)
		{
			if (ReferenceEquals(lhs, null))
			{
				return ReferenceEquals(rhs, null);
			}
			return lhs.Equals(rhs);
		}

		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerRequest objects don't match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects do not match, false otherwise</returns>
		public static bool operator !=(WebPlayerRequest lhs, WebPlayerRequest rhs)
		{
			return !(lhs == rhs);
		}
		
		/// <summary>
		/// Overriden GetHashCode function
		/// </summary>
		/// <returns> The hash code for the object </returns>
		public override int GetHashCode() => (AnalyticOverlaysMode, HdsmMode, Locale, Paused, Time, Timezone).GetHashCode();

		#endregion
		#region Cloneable

		/// <summary>
		/// Create a copy of this structure.
		/// </summary>
		/// <returns> A copy. </returns>
		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<WebPlayerRequest>(ZalvivanSerializer.Serialize(this, false));
		}

		#endregion

		/// <summary>
		/// Validate the contents of the structure.
		/// </summary>
		/// <exception cref="TqSerializationException"> Invalid data. </exception>
		public void Validate()
		{
			if (Locale is { Length: > 1024 })
			{
				throw new TqSerializationException("Field \"Locale\" is out of range.");
			}
			if (Timezone is { Length: > 1024 })
			{
				throw new TqSerializationException("Field \"Timezone\" is out of range.");
			}
		}

		public static class Defaults
		{
			public const String AnalyticOverlaysMode = "Off";
			public const String HdsmMode = "HdsmLow";
			public const String Locale = "en";
			public const Boolean Paused = false;
			public const String Timezone = "camera's timezone";
		}
	}
}
namespace Zalvivan.V1
{
	/// <summary>
	/// Represents a response to a WebPlayer control request.
	/// </summary>
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class WebPlayerResponse : IEquatable<WebPlayerResponse>, ISelfValidating
	{
		/// <summary>
		/// RESOURCE_TYPE is the OData resource type name for WebPlayerResponse.
		/// </summary>
		public const String RESOURCE_TYPE = "WebPlayerResponse";
		/// <summary>
		/// WebPlayerId is the unique Id for the session. Only available when WebPlayer control is requested by an OAuth user.
		/// </summary>
		[DataMember(Name = "WebPlayerId")]
		[JsonProperty(PropertyName = "WebPlayerId")]
		[JsonPropertyName("WebPlayerId")]
		public String WebPlayerId { get; set; }
		/// <summary>
		/// WebPlayerUri is the playback URI. Only available when WebPlayer control is requested by an OAuth user.
		/// </summary>
		[DataMember(Name = "WebPlayerUri")]
		[JsonProperty(PropertyName = "WebPlayerUri")]
		[JsonPropertyName("WebPlayerUri")]
		public String WebPlayerUri { get; set; }

		private readonly String[] RequiredFields = Array.Empty<String>();

		/// <summary>
		/// Create an instance of WebPlayerResponse.
		/// </summary>
		public WebPlayerResponse() {}



		/// <summary>
		/// Checks to see if a field is required or not.
		/// </summary>
		/// <param name="propertyName"> The name of the field. </param>
		/// <returns> True if required, false if not. </returns>
		public bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		#region Value semantics
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerResponse objects match.
		/// </summary>
		/// <param name="other">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public bool Equals(WebPlayerResponse other)
		{
			if (other == null)
			{
				return false;
			}

			return WebPlayerId == other.WebPlayerId && WebPlayerUri == other.WebPlayerUri;
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerResponse objects match.
		/// </summary>
		/// <param name="obj">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as WebPlayerResponse);
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerResponse objects match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public static bool operator ==(WebPlayerResponse lhs, WebPlayerResponse rhs)
		{
			if (ReferenceEquals(lhs, null))
			{
				return ReferenceEquals(rhs, null);
			}
			return lhs.Equals(rhs);
		}

		/// <summary>
		/// Returns true if the values of the members of the two WebPlayerResponse objects don't match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects do not match, false otherwise</returns>
		public static bool operator !=(WebPlayerResponse lhs, WebPlayerResponse rhs)
		{
			return !(lhs == rhs);
		}
		
		/// <summary>
		/// Overriden GetHashCode function
		/// </summary>
		/// <returns> The hash code for the object </returns>
		public override int GetHashCode() => (WebPlayerId, WebPlayerUri).GetHashCode();

		#endregion
		#region Cloneable

		/// <summary>
		/// Create a copy of this structure.
		/// </summary>
		/// <returns> A copy. </returns>
		public object Clone()
		{
			return ZalvivanSerializer.Deserialize<WebPlayerResponse>(ZalvivanSerializer.Serialize(this, false));
		}

		#endregion

		/// <summary>
		/// Validate the contents of the structure.
		/// </summary>
		/// <exception cref="TqSerializationException"> Invalid data. </exception>
		public void Validate()
		{
			if (WebPlayerId is { Length: > 1024 })
			{
				throw new TqSerializationException("Field \"WebPlayerId\" is out of range.");
			}
		}

	}
}
