using System.Collections.Generic;
using System.Linq;
using Zalvivan.Net;

#nullable enable

namespace Zalvivan.V1
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class DataSource : Resource, System.IEquatable<DataSource>, ISelfValidating, ITqDelta<DataSource>
    {
        public const string RESOURCE_TYPE = "DataSource";

            
        [System.Runtime.Serialization.DataMember(Name="Capabilities")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Capabilities", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Capabilities")]
        public System.Collections.Generic.List<string> Capabilities { get; set; } = new System.Collections.Generic.List<string>();
                
        [System.Runtime.Serialization.DataMember(Name="Id")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Id")]
        public string Id { get; set; } = "";
                
        [System.Runtime.Serialization.DataMember(Name="RetentionLimit")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RetentionLimit")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("RetentionLimit")]
        [System.ComponentModel.DefaultValue(0L)]
        public long? RetentionLimit { get; set; } = 0;
                
        [System.Runtime.Serialization.DataMember(Name="Type")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Type", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Type")]
        public string Type { get; set; } = "";
        
        private readonly string[] RequiredFields = {
            "Capabilities",
            "Id",
            "Type"
        };
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey()
        {
            return Id;
        }

        public DataSource()
        {
            /* Manually assign default values that are not the type's default value  because the Simple.OData.Client library will see 
             * default values as 'Modified' and POST the defaults on a new add.  This alleviates that problem */
                                    RetentionLimit = 0;
                    }
                [System.Runtime.Serialization.DataMember(Name="Bookmarks")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Bookmarks")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Bookmarks")]
        public System.Collections.Generic.List<Bookmark>? Bookmarks { get; set; }

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnoreAttribute]
        public System.Collections.Generic.IEnumerable<DataSourceCapability> CapabilitiesEnum
        {
            get => Capabilities?.Select(s => s.GetEnumFromStringValue(DataSourceCapability.__Unknown)).ToList() ?? new List<DataSourceCapability>();
            set => Capabilities = value.Select(s => s.ToEnumMemberValue()).ToList();
        }

        [System.Runtime.Serialization.DataMember(Name="Capturing")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Capturing")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Capturing")]
        public bool? Capturing { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Config")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Config")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Config")]
        public DataSourceConfig? Config { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Description")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Description")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Description")]
        public string? Description { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Device")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Device")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Device")]
        public Device? Device { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Enabled")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Enabled")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Enabled")]
        public bool? Enabled { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="FormFactor")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormFactor")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("FormFactor")]
        public string? FormFactor { get; set; }

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnoreAttribute]
        public DataSourceFormFactor? FormFactorEnum
        {
            get => FormFactor?.GetEnumFromStringValue(DataSourceFormFactor.__Unknown);
            set => FormFactor = value?.ToEnumMemberValue();
        }

        [System.Runtime.Serialization.DataMember(Name="Geolocation")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Geolocation")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Geolocation")]
        public Geolocation? Geolocation { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Index")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Index")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Index")]
        public long? Index { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="LocationDescription")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LocationDescription")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("LocationDescription")]
        public string? LocationDescription { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Name")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Name")]
        public string? Name { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Number")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Number")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Number")]
        public long? Number { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="PtzController")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="PtzController")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("PtzController")]
        public PtzController? PtzController { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="Recording")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Recording")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("Recording")]
        public bool? Recording { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="RemovableDynamicObjectMasks")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RemovableDynamicObjectMasks")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("RemovableDynamicObjectMasks")]
        public System.Collections.Generic.List<RemovableDynamicObjectMask>? RemovableDynamicObjectMasks { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="RemovablePrivacyZones")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RemovablePrivacyZones")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("RemovablePrivacyZones")]
        public System.Collections.Generic.List<RemovablePrivacyZone>? RemovablePrivacyZones { get; set; }
        
        [System.Runtime.Serialization.DataMember(Name="State")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="State")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("State")]
        public string? State { get; set; }

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnoreAttribute]
        public DeviceState? StateEnum
        {
            get => State?.GetEnumFromStringValue(DeviceState.__Unknown);
            set => State = value?.ToEnumMemberValue();
        }

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnoreAttribute]
        public DataSourceType TypeEnum
        {
            get => Type.GetEnumFromStringValue(DataSourceType.__Unknown);
            set => Type = value.ToEnumMemberValue();
        }

        [System.Runtime.Serialization.DataMember(Name="WepId")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="WepId")]
        [System.Text.Json.Serialization.JsonPropertyNameAttribute("WepId")]
        public string? WepId { get; set; }

        public bool Equals(DataSource? other)
        {
            return (other != null)
                && base.Equals(other)
                /* Regular properties */
                && Capabilities.NullHandlingSequenceEqual(other.Capabilities)
                && Capturing == other.Capturing
                && Description == other.Description
                && Enabled == other.Enabled
                && FormFactor == other.FormFactor
                && Geolocation == other.Geolocation
                && Id == other.Id
                && Index == other.Index
                && LocationDescription == other.LocationDescription
                && Name == other.Name
                && Number == other.Number
                && Recording == other.Recording
                && RetentionLimit == other.RetentionLimit
                && State == other.State
                && Type == other.Type
                && WepId == other.WepId;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as DataSource);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        #region Clone

        public override object Clone()
        {
            // Shallow copies are apparently no no's since C# doesn't make them easy...
            // This feels dangerous since it is perfectly legal to make Deserialize's type T nullable,
            // however we cannot call DataSource? here since it is an object and not recognized as a base type of T (TResource)
            return ZalvivanSerializer.Deserialize<DataSource>(ZalvivanSerializer.Serialize(this, false))!;
        }
        #endregion

        #region Validation

        public override void Validate()
        {
            if (Description?.Length > 1024)
            {
                throw new TqSerializationException("Field \"Description\" is out of range.");
            }
            if (Id.Length > 1024)
            {
                throw new TqSerializationException("Field \"Id\" is out of range.");
            }
            if (LocationDescription?.Length > 1024)
            {
                throw new TqSerializationException("Field \"LocationDescription\" is out of range.");
            }
            if (Name?.Length > 256)
            {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
            if (RetentionLimit < 0)
            {
                throw new TqSerializationException("Field \"RetentionLimit\" is out of range.");
            }
            if (WepId?.Length > 1024)
            {
                throw new TqSerializationException("Field \"WepId\" is out of range.");
            }
        }
        #endregion Validation

        #region Delta

        public Patch CreatePatch(DataSource original)
        {
            Patch delta = new Patch();
            if (Description != original.Description)
            { 
                delta.Description = Description;
            }
            if (Enabled != original.Enabled)
            { 
                delta.Enabled = Enabled;
            }
            if (FormFactor != original.FormFactor)
            { 
                delta.FormFactor = FormFactor;
            }
            if (Geolocation != original.Geolocation)
            { 
                delta.Geolocation = Geolocation;
            }
            if (LocationDescription != original.LocationDescription)
            { 
                delta.LocationDescription = LocationDescription;
            }
            if (Name != original.Name)
            { 
                delta.Name = Name;
            }
            if (Number != original.Number)
            { 
                delta.Number = Number;
            }
            if (RetentionLimit != original.RetentionLimit)
            { 
                delta.RetentionLimit = RetentionLimit;
            }
            if (WepId != original.WepId)
            { 
                delta.WepId = WepId;
            }

            return delta;
        }
        
        DeltaBase ITqDelta<DataSource>.CreateDelta(DataSource original)
        {
            return CreateDelta(original);
        }
        
        DeltaBase ITqDelta<DataSource>.CreateDelta(DataSource original, IEnumerable<string>? trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private TqDelta CreateDelta(DataSource original, IEnumerable<string>? trackedFields = null)
        {
            TqDelta delta = new TqDelta(trackedFields);
            if (!Capabilities.NullHandlingSequenceEqual(original.Capabilities))
            { 
                delta.Capabilities = Capabilities;
            }
            if (Capturing != original.Capturing)
            { 
                delta.Capturing = Capturing;
            }
            if (Description != original.Description)
            { 
                delta.Description = Description;
            }
            if (Enabled != original.Enabled)
            { 
                delta.Enabled = Enabled;
            }
            if (FormFactor != original.FormFactor)
            { 
                delta.FormFactor = FormFactor;
            }
            if (Geolocation != original.Geolocation)
            { 
                delta.Geolocation = Geolocation;
            }
            if (Id != original.Id)
            { 
                delta.Id = Id;
            }
            if (Index != original.Index)
            { 
                delta.Index = Index;
            }
            if (LocationDescription != original.LocationDescription)
            { 
                delta.LocationDescription = LocationDescription;
            }
            if (Name != original.Name)
            { 
                delta.Name = Name;
            }
            if (Number != original.Number)
            { 
                delta.Number = Number;
            }
            if (Recording != original.Recording)
            { 
                delta.Recording = Recording;
            }
            if (RetentionLimit != original.RetentionLimit)
            { 
                delta.RetentionLimit = RetentionLimit;
            }
            if (State != original.State)
            { 
                delta.State = State;
            }
            if (Type != original.Type)
            { 
                delta.Type = Type;
            }
            if (WepId != original.WepId)
            { 
                delta.WepId = WepId;
            }

            return delta;
        }
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() : base()
            {
            }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
            }
            
            [System.Runtime.Serialization.DataMember(Name="Capabilities")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Capabilities")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Capabilities")]
            public System.Collections.Generic.List<string>? Capabilities 
            { 
                get => Get<System.Collections.Generic.List<string>?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Capturing")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Capturing")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Capturing")]
            public bool? Capturing 
            { 
                get => Get<bool?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Description")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Description")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Description")]
            public string? Description 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Enabled")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Enabled")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Enabled")]
            public bool? Enabled 
            { 
                get => Get<bool?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="FormFactor")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormFactor")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("FormFactor")]
            public string? FormFactor 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Geolocation")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Geolocation")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Geolocation")]
            public Geolocation? Geolocation 
            { 
                get => Get<Geolocation?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Id")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Id")]
            public string? Id 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Index")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Index")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Index")]
            public long? Index 
            { 
                get => Get<long?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="LocationDescription")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LocationDescription")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("LocationDescription")]
            public string? LocationDescription 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Name")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Name")]
            public string? Name 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Number")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Number")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Number")]
            public long? Number 
            { 
                get => Get<long?>(); 
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name="Recording")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Recording")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Recording")]
            public bool? Recording 
            { 
                get => Get<bool?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="RetentionLimit")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RetentionLimit")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("RetentionLimit")]
            public long? RetentionLimit 
            { 
                get => Get<long?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="State")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="State")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("State")]
            public string? State 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Type")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Type")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Type")]
            public string? Type 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="WepId")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="WepId")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("WepId")]
            public string? WepId 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
        }
        #endregion Delta


        #region Patch Class
        public class Patch : PatchBase
        {
            [System.Runtime.Serialization.DataMember(Name="Description")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Description")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Description")]
            public string? Description 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Enabled")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Enabled")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Enabled")]
            public bool? Enabled 
            { 
                get => Get<bool?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="FormFactor")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormFactor")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("FormFactor")]
            public string? FormFactor 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }

            [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnoreAttribute]
            public DataSourceFormFactor FormFactorEnum
            {
                get => FormFactor.GetEnumFromStringValue(DataSourceFormFactor.__Unknown);
                set => FormFactor = value.ToEnumMemberValue();
            }

            [System.Runtime.Serialization.DataMember(Name="Geolocation")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Geolocation")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Geolocation")]
            public Geolocation? Geolocation 
            { 
                get => Get<Geolocation?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="LocationDescription")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LocationDescription")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("LocationDescription")]
            public string? LocationDescription 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Name")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Name")]
            public string? Name 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="Number")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Number")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("Number")]
            public long? Number 
            { 
                get => Get<long?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="RetentionLimit")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RetentionLimit")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("RetentionLimit")]
            public long? RetentionLimit 
            { 
                get => Get<long?>(); 
                set => Set(value);
            }
            
            [System.Runtime.Serialization.DataMember(Name="WepId")]
            [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="WepId")]
            [System.Text.Json.Serialization.JsonPropertyNameAttribute("WepId")]
            public string? WepId 
            { 
                get => Get<string?>(); 
                set => Set(value);
            }
        }
        #endregion Patch Class

        
        public static class ActionNames
        {
            public const string Rtsp = "Zalvivan.V1.Rtsp";
            public const string RtspUri = "Zalvivan.V1.RtspUri";
            public const string Snapshot = "Zalvivan.V1.Snapshot";
            public const string WebPlayer = "Zalvivan.V1.WebPlayer";
            public const string DashUri = "Zalvivan.V1.DashUri";
            public const string GetPropertyMetadata = "Zalvivan.V1.GetPropertyMetadata";
        }


        public static class Defaults
        {
            public const long RetentionLimit = 0;
        }
    }
    #region Extensions

    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class DataSourcePatchExtensions
    {
        /// <summary>
        ///   Partial update
        /// </summary>
        public static System.Threading.Tasks.Task<DataSource> PatchAsync(this Simple.OData.Client.IBoundClient<DataSource> client, string id,
                                        DataSource.Patch patch,
                                        System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        /// <summary>
        ///   Partial update
        /// </summary>
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<DataSource>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<DataSource> client, string id,
                                        DataSource.Patch patch,
                                        System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }

    }

    #endregion Extensions
}
