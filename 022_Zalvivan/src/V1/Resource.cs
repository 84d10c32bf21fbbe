using System;
using System.Net.Http;
using System.Runtime.Serialization;
using Zalvivan.Net;
using IdentityModel.Client;

#pragma warning disable CS0618 // Type or member is obsolete
namespace Zalvivan.V1
{
	/// <summary>
	/// Base class for all resources supported by OData.
	/// </summary>
	public abstract class Resource : ICloneable, IEquatable<Resource>, ISelfValidating, IAccessible
	{
		/// <summary>
		/// Content type for header.
		/// </summary>
		public const String MEDIA_TYPE = "application/json";
		/// <summary>
		/// TypeName for the object.
		/// </summary>
		public string TypeName { get { return GetType().Name; } }

		/// <summary>
		/// LastModified holds the Last Modified time of the resource, if known.
		/// </summary>
		[DataMember(Name = "LastModified")]
		[Newtonsoft.Json.JsonProperty(PropertyName = "LastModified")]
		[System.Text.Json.Serialization.JsonPropertyName("LastModified")]
		public DateTimeOffset? LastModified { get; set; }

		/// <summary>
		/// Return any key values.
		/// </summary>
		/// <returns> Key value. </returns>
		public virtual string GetKey() { return null; }


		#region Value semantics
		
		/// <summary>
		/// Returns true if the values of the members of the two Resource objects match.
		/// </summary>
		/// <param name="other">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public bool Equals(Resource other)
		{
			// Instances of different derived types never match, even when both have the same
			// LastModified value, so equality stays symmetric across subclasses.
			if (other is null || other.GetType() != GetType())
			{
				return false;
			}

			// Exactly one side has LastModified unset, so the two cannot match.
			if (LastModified == null ^ other.LastModified == null)
			{
				return false;
			}

			// Both sides are unset here, which counts as equal; with only one check for null, the
			// Value access below would throw.
			if (LastModified == null)
			{
				return true;
			}

			// DateTimeOffset equality compares the instant, so 10:00+02:00 equals 08:00+00:00 even
			// though the offsets differ.
			return LastModified.Value == other.LastModified.Value;
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two Resource objects match.
		/// </summary>
		/// <param name="obj">Object to compare to</param>
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public override bool Equals(object obj)
		{
			// Any object that is not a Resource becomes null here and compares as unequal.
			return Equals(obj as Resource);
		}
		
		/// <summary>
		/// Returns true if the values of the members of the two Resource objects match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects match, false otherwise</returns>
		public static bool operator ==(Resource lhs, Resource rhs)
		{
			// Two null references are equal and null never equals an instance; this avoids calling
			// Equals on null.
			if (ReferenceEquals(lhs, null))
			{
				return ReferenceEquals(rhs, null);
			}
			return lhs.Equals(rhs);
		}

		/// <summary>
		/// Returns true if the values of the members of the two Resource objects don't match.
		/// </summary>
		/// <param name="lhs">Object to compare</param>
		/// <param name="rhs">Object to compare</param> 
		/// <returns>true if the values of the members of the two objects do not match, false otherwise</returns>
		public static bool operator !=(Resource lhs, Resource rhs)
		{
			return !(lhs == rhs);
		}

		/// <summary>
		/// Overriden GetHashCode function
		/// </summary>
		/// <returns> The hash code for the object </returns>
		public override int GetHashCode() => GetKey().GetHashCodeOrdinal();

		#endregion

		/// <summary>
		/// Check if a field is required or not (due to circular definitions).
		/// </summary>
		/// <param name="propertyName"> Field name. </param>
		/// <returns> True if field is required. </returns>
		public virtual bool IsFieldRequired(string propertyName) { return false; }

		#region Cloneable

		/// <summary>
		/// Create a copy of this structure.
		/// </summary>
		/// <returns> A copy. </returns>
		public virtual object Clone() => ZalvivanSerializer.DeserializeResource<Resource>(ZalvivanSerializer.Serialize(this, false));

		#endregion
		#region ISelfValidating

		/// <summary>
		/// Deserialized instances are always validated, so a subclass override of Validate can make
		/// deserialization throw.
		/// </summary>
		[OnDeserialized]
		internal void OnDeserialized(StreamingContext context) => Validate();

		/// <summary>
		/// Explicit method to validate the contents of the structure.
		/// </summary>
		/// <exception cref="Exception"></exception>
		public virtual void Validate() {}

		#endregion

        /// <summary>
        /// AccessibleOperations holds the (renewable) list of operations which the current user is allowed to perform on the instance.
        /// </summary>
		[DataMember(Name = "AccessibleOperations")]
		[Newtonsoft.Json.JsonProperty(PropertyName = "AccessibleOperations")]
		[System.Text.Json.Serialization.JsonPropertyName("AccessibleOperations")]
        public AccessibleOperations AccessibleOperations { get; set; } = new AccessibleOperations();
	}
}
#pragma warning restore CS0618 // Type or member is obsolete
