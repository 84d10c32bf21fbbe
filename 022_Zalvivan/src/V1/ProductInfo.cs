using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// Product information.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public partial class ProductInfo : Resource, IEquatable<ProductInfo>, ISelfValidating, ITqDelta<ProductInfo>
    {
        readonly string[] RequiredFields = new string[]
        {
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductInfo"/> class.
        /// </summary>
        public ProductInfo()
            : base()
        {
        }

        /// <summary>
        /// Information about the currently installed software version.
        /// </summary>
        [DataMember(Name = "InstalledSoftwarePackage")]
        [JsonProperty(PropertyName = "InstalledSoftwarePackage")]
        [System.Text.Json.Serialization.JsonPropertyName("InstalledSoftwarePackage")]
        public SoftwarePackage InstalledSoftwarePackage { get; set; }

        /// <summary>
        /// Information about the latest software version.
        /// </summary>
        [DataMember(Name = "LatestSoftwarePackage")]
        [JsonProperty(PropertyName = "LatestSoftwarePackage")]
        [System.Text.Json.Serialization.JsonPropertyName("LatestSoftwarePackage")]
        public SoftwarePackage LatestSoftwarePackage { get; set; }

        /// <summary>
        /// Full version string of the software available for upgrade.
        /// </summary>
        [DataMember(Name = "LatestVersion")]
        [JsonProperty(PropertyName = "LatestVersion")]
        [System.Text.Json.Serialization.JsonPropertyName("LatestVersion")]
        public string LatestVersion { get; set; }

        /// <summary>
        /// Full version string of the software currently installed on device.
        /// </summary>
        [DataMember(Name = "Version")]
        [JsonProperty(PropertyName = "Version")]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string Version { get; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public bool Equals(ProductInfo other)
        {
            return other != null
                && base.Equals(other)
                && this.LatestVersion == other.LatestVersion
                && this.Version == other.Version;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProductInfo);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode(), this.LatestVersion, this.Version)
                .GetHashCode();
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<ProductInfo>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
            if (LatestVersion != null && !System.Text.RegularExpressions.Regex.IsMatch(LatestVersion, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$"))
                throw new TqSerializationException("Field \"LatestVersion\" is not in the correct format.");

            if (Version != null && !System.Text.RegularExpressions.Regex.IsMatch(Version, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$"))
                throw new TqSerializationException("Field \"Version\" is not in the correct format.");
        }

        DeltaBase ITqDelta<ProductInfo>.CreateDelta(ProductInfo original)
        {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<ProductInfo>.CreateDelta(ProductInfo original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }

        TqDelta CreateDelta(ProductInfo original, IEnumerable<string> trackedFields)
        {
            TqDelta delta = new TqDelta(trackedFields);

            if (LatestVersion != original.LatestVersion)
                delta.LatestVersion = LatestVersion;

            if (Version != original.Version)
                delta.Version = Version;

            return delta;
        }

        /// <summary>
        /// Product information.
        /// </summary>
        public class TqDelta : DeltaBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TqDelta"/> class.
            /// </summary>
            public TqDelta() { }

            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields)
            {
            }

            /// <summary>
            /// Full version string of the software available for upgrade.
            /// </summary>
            [DataMember(Name = "LatestVersion")]
            [JsonProperty(PropertyName = "LatestVersion")]
            [System.Text.Json.Serialization.JsonPropertyName("LatestVersion")]
            public string LatestVersion
            {
                get => Get<string>();
                set => Set(value);
            }
            /// <summary>
            /// Full version string of the software currently installed on device.
            /// </summary>
            [DataMember(Name = "Version")]
            [JsonProperty(PropertyName = "Version")]
            [System.Text.Json.Serialization.JsonPropertyName("Version")]
            public string Version
            {
                get => Get<string>();
                set => Set(value);
            }
        }

        public const string RESOURCE_TYPE = "ProductInfo";

    }
}
