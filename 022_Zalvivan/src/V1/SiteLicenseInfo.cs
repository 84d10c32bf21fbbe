#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1573
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Zalvivan.Net;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable NotAccessedPositionalProperty.Local
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedType.Global

namespace Zalvivan.V1
{
    /// <summary>
    /// Export markdown documentation to Markdown/SiteLicenseInfo.md
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class SiteLicenseInfo : Resource, IEquatable<SiteLicenseInfo>, ISelfValidating, ITqDelta<SiteLicenseInfo>
    {
        /// <summary>
        /// DO NOT USE! This generated reference is needed internally to assist the parsing of generic resources.
        /// </summary>
        public const string RESOURCE_TYPE = "SiteLicenseInfo";
        private readonly string[] RequiredFields = new[] { "AdvancedSystemHealthLicensed" };
        
        /// <summary>
        /// Default constructor for SiteLicenseInfo. Useful for creating new resources
        /// </summary>
        public SiteLicenseInfo() {}
        
        /// <inheritdoc />
        [DataMember(Name = "AdvancedSystemHealthLicensed")]
        [JsonProperty(PropertyName = "AdvancedSystemHealthLicensed", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("AdvancedSystemHealthLicensed")]
        public bool AdvancedSystemHealthLicensed { get; set; }
        
        /// <summary>
        /// This method is a light-weight way to check if a field is "required" by the API for uploaded resources
        /// If you receive resources from the API, it's safe to assume that the non-null values are present.
        /// </summary>
        /// <param name="propertyName">The case-insensitive property name to check for</param>
        /// <returns>True if Zalvivan requires this resource in order to create or sync a valid version to Milestone XProtect</returns>
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(SiteLicenseInfo other)
        {
            return (Resource)other != null &&
                base.Equals(other) &&
                AdvancedSystemHealthLicensed == other.AdvancedSystemHealthLicensed;
        }
        
        /// <inheritdoc />
        public override bool Equals(object obj) => Equals(obj as SiteLicenseInfo);

        /// <inheritdoc />
        public override int GetHashCode() => (base.GetHashCode(), AdvancedSystemHealthLicensed).GetHashCode();

        /// <inheritdoc />
        public override object Clone() => ZalvivanSerializer.Deserialize<SiteLicenseInfo>(ZalvivanSerializer.Serialize(this));
        
        /// <inheritdoc />
        public override void Validate()
        {
        }

        /// <inheritdoc />
        public Patch CreatePatch(SiteLicenseInfo original) {
        	var delta = new Patch();
        	
        	if (AdvancedSystemHealthLicensed != original.AdvancedSystemHealthLicensed) {
        		delta.AdvancedSystemHealthLicensed = AdvancedSystemHealthLicensed;
        	}
        	
            return delta;
        }
        
        DeltaBase ITqDelta<SiteLicenseInfo>.CreateDelta(SiteLicenseInfo original)
            => CreateDelta(original, null);
        DeltaBase ITqDelta<SiteLicenseInfo>.CreateDelta(SiteLicenseInfo original, IEnumerable<string> trackedFields)
            => CreateDelta(original, trackedFields);

        private TqDelta CreateDelta(SiteLicenseInfo original, IEnumerable<string> trackedFields)
        {
        	var delta = new TqDelta(trackedFields);
        	
        	if (AdvancedSystemHealthLicensed != original.AdvancedSystemHealthLicensed) {
        		delta.AdvancedSystemHealthLicensed = AdvancedSystemHealthLicensed;
        	}
        	
            return delta;
        }
        
        /// <summary>
        /// A Zalvivan PATCH object that, when serialized, will include only the optional fields that have been set and NULL any optional fields that have not been set for a SiteLicenseInfo
        /// PATCH mode means absolutely NO DEFAULT VALUES APPLIED to the object during deserialization
        /// </summary>
        public class Patch : PatchBase
        {
            /// <inheritdoc />
            [DataMember(Name = "AdvancedSystemHealthLicensed")]
            [JsonProperty(PropertyName = "AdvancedSystemHealthLicensed")]
            [JsonPropertyName("AdvancedSystemHealthLicensed")]
            public bool? AdvancedSystemHealthLicensed
            {
                get => Get<bool?>();
                set => Set(value);
            }
        }
        
        /// <summary>
        /// A Zalvivan TqDelta object that, when serialized, will include only the optional fields that have been set for the given SiteLicenseInfo, excepting any identical fields between changes
        /// The nullable members will always be set to their "default" value, EXCEPT those that have been set in this object's creation or via their individual setter
        /// This delta type will always return all required fields, even if they were untouched.
        /// </summary>
        public class TqDelta : DeltaBase
        {
            /// <inheritdoc />
            public TqDelta() {}
            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) {}
            
            /// <inheritdoc />
            [DataMember(Name = "AdvancedSystemHealthLicensed")]
            [JsonProperty(PropertyName = "AdvancedSystemHealthLicensed")]
            [JsonPropertyName("AdvancedSystemHealthLicensed")]
            public bool? AdvancedSystemHealthLicensed
            {
                get => Get<bool?>();
                set => Set(value);
            }
        }
    }
}
