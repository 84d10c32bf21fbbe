#pragma warning disable 162
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1
{
    /// <summary>
    /// Resource class for RemovableDynamicObjectMask
    /// </summary>
    [DataContractAttribute]
    [GeneratedCodeAttribute("codegen.py", null)]
    public class RemovableDynamicObjectMask : Resource, IEquatable<RemovableDynamicObjectMask>, ISelfValidating, ITqDelta<RemovableDynamicObjectMask>
    {
        /// <summary>The TQL resource type name</summary>
        public const string RESOURCE_TYPE = "RemovableDynamicObjectMask";

        /// <summary>
        /// The ClassFilter property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "ClassFilter")]
        [JsonPropertyAttribute(PropertyName = "ClassFilter", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ClassFilter")]
        public List<String> ClassFilter { get ; set; } = new List<String>();

        /// <summary>
        /// The InclusionZones property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "InclusionZones")]
        [JsonPropertyAttribute(PropertyName = "InclusionZones", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("InclusionZones")]
        public List<Polygon> InclusionZones { get ; set; } = new List<Polygon>();

        /// <summary>
        /// The Token property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "Token")]
        [JsonPropertyAttribute(PropertyName = "Token", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Token")]
        public string Token { get ; set; } = "";

        private readonly string[] RequiredFields = new[]
        {
            "ClassFilter",
            "Enabled",
            "InclusionZones",
            "Token",
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public RemovableDynamicObjectMask() : base()
        {
        }

        /// <summary>
        /// The BlurIntensity property.
        /// This value is optional.
        /// </summary>
        [DataMemberAttribute(Name = "BlurIntensity", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName = "BlurIntensity", Required=Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("BlurIntensity")]
        public long? BlurIntensity { get ; set; }

        /// <summary>
        /// The BlurRadius property.
        /// This value is optional.
        /// </summary>
        [DataMemberAttribute(Name = "BlurRadius", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName = "BlurRadius", Required=Required.Default)]
        [System.Text.Json.Serialization.JsonPropertyName("BlurRadius")]
        public long? BlurRadius { get ; set; }

        /// <summary>
        /// The Enabled property.
        /// This value is required.
        /// </summary>
        [DataMemberAttribute(Name = "Enabled")]
        [JsonPropertyAttribute(PropertyName = "Enabled", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Enabled")]
        public bool Enabled { get ; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey()
        {
            return this.Token;
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <param name="other">The other object to compare.</param>
        /// <returns>True if the objects are equal, false otherwise.</returns>
        public bool Equals(RemovableDynamicObjectMask other)
        {
            return other != null &&
                   base.Equals(other) &&
                   BlurIntensity == other.BlurIntensity &&
                   BlurRadius == other.BlurRadius &&
                   ClassFilter.NullHandlingSequenceEqual(other.ClassFilter) &&
                   Enabled == other.Enabled &&
                   InclusionZones.NullHandlingSequenceEqual(other.InclusionZones) &&
                   Token == other.Token;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as RemovableDynamicObjectMask);
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return (
                    base.GetHashCode(), BlurIntensity, BlurRadius, ClassFilter?.Count ?? 0,
                    Enabled, InclusionZones?.Count ?? 0, Token
                   ).GetHashCode();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<RemovableDynamicObjectMask>(ZalvivanSerializer.Serialize(this));
        }

        /// <summary>Validates that the instance conforms to the .idl constraints</summary>
        public override void Validate()
        {
            if (this.Token.Length > 1024)
            {
                throw new TqSerializationException("Field \"Token\" is out of range.");
            }
        }

        /// <summary>
        /// Class used to perform patch updates on a RemovableDynamicObjectMask instance
        /// </summary>
        public class Patch : PatchBase
        {
            /// <summary>The BlurIntensity property.</summary>
            [DataMemberAttribute(Name = "BlurIntensity", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "BlurIntensity", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("BlurIntensity")]
            public long? BlurIntensity
            {
                get { return (long?)Get<long?>("BlurIntensity"); }
                set { Set(value, "BlurIntensity"); }
            }

            /// <summary>The BlurRadius property.</summary>
            [DataMemberAttribute(Name = "BlurRadius", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "BlurRadius", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("BlurRadius")]
            public long? BlurRadius
            {
                get { return (long?)Get<long?>("BlurRadius"); }
                set { Set(value, "BlurRadius"); }
            }

            /// <summary>The ClassFilter property.</summary>
            [DataMemberAttribute(Name = "ClassFilter", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "ClassFilter", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("ClassFilter")]
            public List<String> ClassFilter
            {
                get { return (List<String>)Get<List<String>>("ClassFilter"); }
                set { Set(value, "ClassFilter"); }
            }

            /// <summary>The Enabled property.</summary>
            [DataMemberAttribute(Name = "Enabled", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "Enabled", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("Enabled")]
            public bool? Enabled
            {
                get { return (bool?)Get<bool?>("Enabled"); }
                set { Set(value, "Enabled"); }
            }

            /// <summary>The InclusionZones property.</summary>
            [DataMemberAttribute(Name = "InclusionZones", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "InclusionZones", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("InclusionZones")]
            public List<Polygon> InclusionZones
            {
                get { return (List<Polygon>)Get<List<Polygon>>("InclusionZones"); }
                set { Set(value, "InclusionZones"); }
            }
        }

        /// <summary>
        /// Create a patch from the current instance.
        /// </summary>
        /// <param name="original">The previous instance.</param>
        /// <returns>The patch.</returns>
        public Patch CreatePatch(RemovableDynamicObjectMask original)
        {
            var patch = new Patch();
            if (BlurIntensity != original.BlurIntensity)
            {
                patch.BlurIntensity = BlurIntensity;
            }

            if (BlurRadius != original.BlurRadius)
            {
                patch.BlurRadius = BlurRadius;
            }

            if (ClassFilter.NullHandlingSequenceEqual(original.ClassFilter) == false)
            {
                patch.ClassFilter = ClassFilter;
            }

            if (Enabled != original.Enabled)
            {
                patch.Enabled = Enabled;
            }

            if (InclusionZones.NullHandlingSequenceEqual(original.InclusionZones) == false)
            {
                patch.InclusionZones = InclusionZones;
            }

            return patch;
        }

        DeltaBase ITqDelta<RemovableDynamicObjectMask>.CreateDelta(RemovableDynamicObjectMask original)
        {
            return this.CreateDelta(original, null);
        }

        DeltaBase ITqDelta<RemovableDynamicObjectMask>.CreateDelta(RemovableDynamicObjectMask original, IEnumerable<String> trackedFields)
        {
            return this.CreateDelta(original, trackedFields);
        }

        private TqDelta CreateDelta(RemovableDynamicObjectMask original, IEnumerable<String> trackedFields)
        {
            var delta = new TqDelta(trackedFields);
            if (BlurIntensity != original.BlurIntensity)
            {
                delta.BlurIntensity = BlurIntensity;
            }

            if (BlurRadius != original.BlurRadius)
            {
                delta.BlurRadius = BlurRadius;
            }

            if (ClassFilter.NullHandlingSequenceEqual(original.ClassFilter) == false)
            {
                delta.ClassFilter = ClassFilter;
            }

            if (Enabled != original.Enabled)
            {
                delta.Enabled = Enabled;
            }

            if (InclusionZones.NullHandlingSequenceEqual(original.InclusionZones) == false)
            {
                delta.InclusionZones = InclusionZones;
            }

            if (Token != original.Token)
            {
                delta.Token = Token;
            }

            return delta;
        }

        /// <summary>
        /// Class used to perform delta updates on a RemovableDynamicObjectMask instance
        /// </summary>
        public class TqDelta : DeltaBase
        {
            /// <summary>The BlurIntensity property.</summary>
            [DataMemberAttribute(Name = "BlurIntensity", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "BlurIntensity", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("BlurIntensity")]
            public long? BlurIntensity
            {
                get { return (long?)Get<long?>("BlurIntensity"); }
                set { Set(value, "BlurIntensity"); }
            }

            /// <summary>The BlurRadius property.</summary>
            [DataMemberAttribute(Name = "BlurRadius", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "BlurRadius", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("BlurRadius")]
            public long? BlurRadius
            {
                get { return (long?)Get<long?>("BlurRadius"); }
                set { Set(value, "BlurRadius"); }
            }

            /// <summary>The ClassFilter property.</summary>
            [DataMemberAttribute(Name = "ClassFilter", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "ClassFilter", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("ClassFilter")]
            public List<String> ClassFilter
            {
                get { return (List<String>)Get<List<String>>("ClassFilter"); }
                set { Set(value, "ClassFilter"); }
            }

            /// <summary>The Enabled property.</summary>
            [DataMemberAttribute(Name = "Enabled", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "Enabled", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("Enabled")]
            public bool? Enabled
            {
                get { return (bool?)Get<bool?>("Enabled"); }
                set { Set(value, "Enabled"); }
            }

            /// <summary>The InclusionZones property.</summary>
            [DataMemberAttribute(Name = "InclusionZones", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "InclusionZones", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("InclusionZones")]
            public List<Polygon> InclusionZones
            {
                get { return (List<Polygon>)Get<List<Polygon>>("InclusionZones"); }
                set { Set(value, "InclusionZones"); }
            }

            /// <summary>The Token property.</summary>
            [DataMemberAttribute(Name = "Token", IsRequired = false)]
            [JsonPropertyAttribute(PropertyName = "Token", Required=Required.Default)]
            [System.Text.Json.Serialization.JsonPropertyName("Token")]
            public string Token
            {
                get { return (string)Get<string>("Token"); }
                set { Set(value, "Token"); }
            }

            public TqDelta()
            {
                /* for deserialization */
            }

            internal TqDelta(IEnumerable<String> trackedFields) : base(trackedFields)
            {
            }
        }

        /// <summary> Contains the possible resource actions.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Required for client generation.")]
        public new static class ActionNames
        {
            public const String Add = "Zalvivan.V1.Add";
            public const String GetPropertyMetadata = "Zalvivan.V1.GetPropertyMetadata";
        }
    }

    /// <summary>
    /// Extensions for patching the RemovableDynamicObjectMask resource.
    /// </summary>
    [GeneratedCodeAttribute("codegen.py", null)]
    public static class RemovableDynamicObjectMaskPatchExtensions
    {
        /// <summary>
        /// Patch the resource using the specified parameters.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="id">The key value.</param>
        /// <param name="patch">The patch to be applied.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The patched instance.</returns>
        public static System.Threading.Tasks.Task<RemovableDynamicObjectMask> PatchAsync(this Simple.OData.Client.IBoundClient<RemovableDynamicObjectMask> client, string id, RemovableDynamicObjectMask.Patch patch, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        /// <summary>
        /// Patch the resource using the specified parameters.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="id">The key value.</param>
        /// <param name="patch">The patch to be applied.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The response from the request.</returns>
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<RemovableDynamicObjectMask>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<RemovableDynamicObjectMask> client, string id, RemovableDynamicObjectMask.Patch patch, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Extensions for executing actions on the RemovableDynamicObjectMask resource.
    /// </summary>
    [GeneratedCodeAttribute("codegen.py", null)]
    public static class RemovableDynamicObjectMaskActionExtensions
    {
        /// <summary>
        /// Executes the Add action.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="Input">The parameters for the action.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The action result.</returns>
        public static System.Threading.Tasks.Task<RemovableDynamicObjectMask> AddAsync(this Simple.OData.Client.IBoundClient<RemovableDynamicObjectMask> client, NewRemovableDynamicObjectMask Input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Action(RemovableDynamicObjectMask.ActionNames.Add);
            var parameters = new
            {
                Input,
            };
            client.Set(parameters);
            return client.ExecuteAsSingleAsync<RemovableDynamicObjectMask>(cancellationToken);
        }

        /// <summary>
        /// Executes the GetPropertyMetadata method.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The method result.</returns>
        public static System.Threading.Tasks.Task<PropertyMetadataMap> GetPropertyMetadataAsync(this Simple.OData.Client.IBoundClient<RemovableDynamicObjectMask> client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Function(RemovableDynamicObjectMask.ActionNames.GetPropertyMetadata);
            return client.ExecuteAsSingleAsync<PropertyMetadataMap>(cancellationToken);
        }
    }
}
#pragma warning restore 162
