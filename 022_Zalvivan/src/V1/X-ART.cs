using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Zalvivan.Net;
using Simple.OData.Client;

#nullable enable
#pragma warning disable CS0618

namespace Zalvivan.V1
{
    [System.Runtime.Serialization.DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class ExportJob : Resource, IEquatable<ExportJob>, ISelfValidating, ITqDelta<ExportJob>
    {
        public const string RESOURCE_TYPE = "ExportJob";
            /// <summary>
            /// Unique Id of the export
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string Id { get; set; } = "";
            
        private readonly string[] RequiredFields = { "ExportClip", "Id" };

        
        public ExportJob()
        {
        }
        
            [System.Runtime.Serialization.DataMember(Name = nameof(ExportClip))]
            [JsonProperty(PropertyName = nameof(ExportClip), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(ExportClip))]
            public ExportClip ExportClip { get; set; } = default!;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(Progress))]
            [JsonProperty(PropertyName = nameof(Progress))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Progress))]
            public double? Progress { get; set; } = default;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(SharedExportLink))]
            [JsonProperty(PropertyName = nameof(SharedExportLink))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(SharedExportLink))]
            public SharedExportLink? SharedExportLink { get; set; } = default;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(Status))]
            [JsonProperty(PropertyName = nameof(Status))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Status))]
            public string? Status { get; set; } = default;
        
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public ExportStatus? StatusEnum
        {
            get => Status == null ? (ExportStatus?)null : Status.GetEnumFromStringValue(ExportStatus.__Unknown);
            set => Status = value?.ToEnumMemberValue();
        }
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        /// <inheritdoc />
        public override string GetKey()
        {
            return Id;
        }
        
        public bool Equals(ExportJob? other)
        {
            return other != null && base.Equals(other) &&
            ExportClip == other.ExportClip &&
            Id == other.Id &&
            Progress == other.Progress &&
            SharedExportLink == other.SharedExportLink &&
            Status == other.Status;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ExportJob);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        /// <inheritdoc />
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<ExportJob>(ZalvivanSerializer.Serialize(this));
        }
        
        public override void Validate()
        {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Progress is < 0 or > 100) throw new TqSerializationException($"Field \"Progress\" is out of range.");
        }
        
        DeltaBase ITqDelta<ExportJob>.CreateDelta(ExportJob original)
        {
            return CreateDelta(original);
        }
        
        DeltaBase ITqDelta<ExportJob>.CreateDelta(ExportJob original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private TqDelta CreateDelta(ExportJob original, IEnumerable<string>? trackedFields = default)
        {
            var delta = new TqDelta(trackedFields);
            if (ExportClip != original.ExportClip) delta.ExportClip = ExportClip;
            if (Id != original.Id) delta.Id = Id;
            if (Progress != original.Progress) delta.Progress = Progress;
            if (SharedExportLink != original.SharedExportLink) delta.SharedExportLink = SharedExportLink;
            if (Status != original.Status) delta.Status = Status;
            return delta;
        }
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() {}
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {}
                    /// <summary>
            /// Source material/metadata used to render this export. Eventually, this will be an entire clip object.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(ExportClip))]
            [JsonProperty(PropertyName = nameof(ExportClip))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(ExportClip))]
            public ExportClip? ExportClip
            {
                get => Get<ExportClip?>(nameof(ExportClip));
                set => Set(value, nameof(ExportClip));
            }
                    /// <summary>
            /// Unique Id of the export
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string? Id
            {
                get => Get<string?>(nameof(Id));
                set => Set(value, nameof(Id));
            }
                    /// <summary>
            /// Current progress of the export.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Progress))]
            [JsonProperty(PropertyName = nameof(Progress))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Progress))]
            public double? Progress
            {
                get => Get<double?>(nameof(Progress));
                set => Set(value, nameof(Progress));
            }
                    /// <summary>
            /// The shareable link created after export completes.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(SharedExportLink))]
            [JsonProperty(PropertyName = nameof(SharedExportLink))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(SharedExportLink))]
            public SharedExportLink? SharedExportLink
            {
                get => Get<SharedExportLink?>(nameof(SharedExportLink));
                set => Set(value, nameof(SharedExportLink));
            }
                    /// <summary>
            /// Status of the export.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Status))]
            [JsonProperty(PropertyName = nameof(Status))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Status))]
            public string? Status
            {
                get => Get<string?>(nameof(Status));
                set => Set(value, nameof(Status));
            }
        }
        public static class ActionNames
        {
            public const string Add = "Zalvivan.V1.Add";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class ExportJobActionExtensions
    {
        public static Task<ExportJob> AddAsync(this IBoundClient<ExportJob> client, NewExportJob Input, CancellationToken cancellationToken = default)
        {
            client.Action(ExportJob.ActionNames.Add);
            
            var p = new
            {
                Input,
            };
            client.Set(p);
            return client.ExecuteAsSingleAsync<ExportJob>(cancellationToken);
        }
    }
}
namespace Zalvivan.V1
{
    [System.Runtime.Serialization.DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class Folder : Resource, IEquatable<Folder>, ISelfValidating, ITqDelta<Folder>
    {
        public const string RESOURCE_TYPE = "Folder";
            /// <summary>
            /// Type determines where this folder will be stored.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(FolderType))]
            [JsonProperty(PropertyName = nameof(FolderType), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(FolderType))]
            public string FolderType { get; set; } = "";
            
            /// <summary>
            /// Unique identifier for this folder
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string Id { get; set; } = "";
            
            /// <summary>
            /// Human readable name of this folder.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Name))]
            [JsonProperty(PropertyName = nameof(Name), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Name))]
            public string Name { get; set; } = "";
            
        private readonly string[] RequiredFields = { "FolderType", "Id", "Name" };

        
        public Folder()
        {
        }
        
            [System.Runtime.Serialization.DataMember(Name = nameof(FolderEntries))]
            [JsonProperty(PropertyName = nameof(FolderEntries))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(FolderEntries))]
            public List<FolderEntry>? FolderEntries { get; set; } = default;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(Folders))]
            [JsonProperty(PropertyName = nameof(Folders))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Folders))]
            public List<Folder>? Folders { get; set; } = default;
        /// <summary>
        /// Strongly-typed enum accessor for <see cref="FolderType"/>.
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public FolderType FolderTypeEnum
        {
            get => FolderType.GetEnumFromStringValue(Zalvivan.V1.FolderType.__Unknown);
            set => FolderType = value.ToEnumMemberValue();
        }
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        /// <inheritdoc />
        public override string GetKey()
        {
            return Id;
        }
        
        public bool Equals(Folder? other)
        {
            return other != null && base.Equals(other) &&
            FolderType == other.FolderType &&
            Id == other.Id &&
            Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Folder);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        /// <inheritdoc />
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<Folder>(ZalvivanSerializer.Serialize(this));
        }
        
        public override void Validate()
        {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Name.Length > 1024) throw new TqSerializationException($"Field \"Name\" is out of range.");
        }
        public class Patch : PatchBase
        {
                /// <summary>
                /// Type determines where this folder will be stored.
                /// </summary>
                [System.Runtime.Serialization.DataMember(Name = nameof(FolderType))]
                [JsonProperty(PropertyName = nameof(FolderType))]
                [System.Text.Json.Serialization.JsonPropertyName(nameof(FolderType))]
                public string FolderType
                {
                    get => Get<string>(nameof(FolderType));
                    set => Set(value, nameof(FolderType));
                }
            /// <summary>
            /// Strongly-typed enum accessor for <see cref="FolderType"/>.
            /// </summary>
            [JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public FolderType FolderTypeEnum
            {
                get => FolderType.GetEnumFromStringValue(Zalvivan.V1.FolderType.__Unknown);
                set => FolderType = value.ToEnumMemberValue();
            }
        }
        
        public Patch CreatePatch(Folder original)
        {
            var patch = new Patch();
            if (FolderType != original.FolderType) patch.FolderType = FolderType;
            return patch;
        }
        DeltaBase ITqDelta<Folder>.CreateDelta(Folder original)
        {
            return CreateDelta(original);
        }
        
        DeltaBase ITqDelta<Folder>.CreateDelta(Folder original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private TqDelta CreateDelta(Folder original, IEnumerable<string>? trackedFields = default)
        {
            var delta = new TqDelta(trackedFields);
            if (FolderType != original.FolderType) delta.FolderType = FolderType;
            if (Id != original.Id) delta.Id = Id;
            if (Name != original.Name) delta.Name = Name;
            return delta;
        }
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() {}
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {}
                    /// <summary>
            /// Type determines where this folder will be stored.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(FolderType))]
            [JsonProperty(PropertyName = nameof(FolderType))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(FolderType))]
            public string? FolderType
            {
                get => Get<string?>(nameof(FolderType));
                set => Set(value, nameof(FolderType));
            }
                    /// <summary>
            /// Unique identifier for this folder
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string? Id
            {
                get => Get<string?>(nameof(Id));
                set => Set(value, nameof(Id));
            }
            /// <summary>
            /// Human readable name of this folder.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Name))]
            [JsonProperty(PropertyName = nameof(Name))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Name))]
            public string? Name
            {
                get => Get<string?>(nameof(Name));
                set => Set(value, nameof(Name));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class FolderPatchExtensions
    {
        /// <summary>
        /// Patch a Folder entity in OData.
        /// </summary>
        /// <param name="client">The instance of the client.</param>
        /// <param name="id">The key of the entity being updated.</param>
        /// <param name="patch">A patch instance with the properties being updated.</param>
        public static Task<Folder> PatchAsync(this IBoundClient<Folder> client, string id, Folder.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        
        /// <summary>
        /// Patch a Folder entity in OData.
        /// </summary>
        /// <param name="client">The instance of the client.</param>
        /// <param name="id">The key of the entity being updated.</param>
        /// <param name="patch">A patch instance with the properties being updated.</param>
        public static async Task<IClientWithResponse<Folder>> PatchRequestAsync(this IBoundClient<Folder> client, string id, Folder.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
namespace Zalvivan.V1
{
    [System.Runtime.Serialization.DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class FolderEntry : Resource, IEquatable<FolderEntry>, ISelfValidating, ITqDelta<FolderEntry>
    {
        public const string RESOURCE_TYPE = "FolderEntry";
            /// <summary>
            /// The unique identifier for this Folder Entry
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string Id { get; set; } = "";
            
            /// <summary>
            /// The entry types are different as they map to different models. Clip represents X-Series
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Type))]
            [JsonProperty(PropertyName = nameof(Type), Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Type))]
            public string Type { get; set; } = "";
            
        private readonly string[] RequiredFields = { "Id", "Type" };

        
        public FolderEntry()
        {
        }
        
            [System.Runtime.Serialization.DataMember(Name = nameof(ConnectionState))]
            [JsonProperty(PropertyName = nameof(ConnectionState))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(ConnectionState))]
            public string? ConnectionState { get; set; } = default;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(HasRecordedData))]
            [JsonProperty(PropertyName = nameof(HasRecordedData))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(HasRecordedData))]
            public bool? HasRecordedData { get; set; } = default;
            
            [System.Runtime.Serialization.DataMember(Name = nameof(Name))]
            [JsonProperty(PropertyName = nameof(Name))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Name))]
            public string? Name { get; set; } = default;
        
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DeviceState? ConnectionStateEnum
        {
            get => ConnectionState == null ? (DeviceState?)null : ConnectionState.GetEnumFromStringValue(DeviceState.__Unknown);
            set => ConnectionState = value?.ToEnumMemberValue();
        }
        /// <summary>
        /// Strongly-typed enum accessor for <see cref="Type"/>.
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public FolderEntryType TypeEnum
        {
            get => Type.GetEnumFromStringValue(FolderEntryType.__Unknown);
            set => Type = value.ToEnumMemberValue();
        }
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        /// <inheritdoc />
        public override string GetKey()
        {
            return Id;
        }
        
        public bool Equals(FolderEntry? other)
        {
            return other != null && base.Equals(other) &&
            ConnectionState == other.ConnectionState &&
            HasRecordedData == other.HasRecordedData &&
            Id == other.Id &&
            Name == other.Name &&
            Type == other.Type;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FolderEntry);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        /// <inheritdoc />
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<FolderEntry>(ZalvivanSerializer.Serialize(this));
        }
        
        public override void Validate()
        {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Name?.Length > 1024) throw new TqSerializationException($"Field \"Name\" is out of range.");
        }
        public class Patch : PatchBase
        {
                /// <summary>
                /// A descriptor representing if the camera is Online/Offline.
                /// </summary>
                [System.Runtime.Serialization.DataMember(Name = nameof(ConnectionState))]
                [JsonProperty(PropertyName = nameof(ConnectionState))]
                [System.Text.Json.Serialization.JsonPropertyName(nameof(ConnectionState))]
                public string? ConnectionState
                {
                    get => Get<string?>(nameof(ConnectionState));
                    set => Set(value, nameof(ConnectionState));
                }
                /// <summary>
                /// Whether or not this folder entry has any clips.
                /// </summary>
                [System.Runtime.Serialization.DataMember(Name = nameof(HasRecordedData))]
                [JsonProperty(PropertyName = nameof(HasRecordedData))]
                [System.Text.Json.Serialization.JsonPropertyName(nameof(HasRecordedData))]
                public bool? HasRecordedData
                {
                    get => Get<bool?>(nameof(HasRecordedData));
                    set => Set(value, nameof(HasRecordedData));
                }
                    /// <summary>
                /// Duplicate of the name of the X-Series. Helps in listing Folder Entries that's part of a Folder without joining.
                /// </summary>
                [System.Runtime.Serialization.DataMember(Name = nameof(Name))]
                [JsonProperty(PropertyName = nameof(Name))]
                [System.Text.Json.Serialization.JsonPropertyName(nameof(Name))]
                public string? Name
                {
                    get => Get<string?>(nameof(Name));
                    set => Set(value, nameof(Name));
                }
                    /// <summary>
                /// The entry types are different as they map to different models. Clip represents X-Series
                /// </summary>
                [System.Runtime.Serialization.DataMember(Name = nameof(Type))]
                [JsonProperty(PropertyName = nameof(Type))]
                [System.Text.Json.Serialization.JsonPropertyName(nameof(Type))]
                public string Type
                {
                    get => Get<string>(nameof(Type));
                    set => Set(value, nameof(Type));
                }
            /// <summary>
            /// Strongly-typed enum accessor for <see cref="ConnectionState"/>.
            /// </summary>
            [JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public DeviceState ConnectionStateEnum
            {
                get => ConnectionState.GetEnumFromStringValue(DeviceState.__Unknown);
                set => ConnectionState = value.ToEnumMemberValue();
            }
            /// <summary>
            /// Strongly-typed enum accessor for <see cref="Type"/>.
            /// </summary>
            [JsonIgnore]
            [System.Text.Json.Serialization.JsonIgnore]
            public FolderEntryType TypeEnum
            {
                get => Type.GetEnumFromStringValue(FolderEntryType.__Unknown);
                set => Type = value.ToEnumMemberValue();
            }
        }
        
        public Patch CreatePatch(FolderEntry original)
        {
            var patch = new Patch();
            if (ConnectionState != original.ConnectionState) patch.ConnectionState = ConnectionState;
            if (HasRecordedData != original.HasRecordedData) patch.HasRecordedData = HasRecordedData;
            if (Name != original.Name) patch.Name = Name;
            if (Type != original.Type) patch.Type = Type;
            return patch;
        }
        DeltaBase ITqDelta<FolderEntry>.CreateDelta(FolderEntry original)
        {
            return CreateDelta(original);
        }
        
        DeltaBase ITqDelta<FolderEntry>.CreateDelta(FolderEntry original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private TqDelta CreateDelta(FolderEntry original, IEnumerable<string>? trackedFields = default)
        {
            var delta = new TqDelta(trackedFields);
            if (ConnectionState != original.ConnectionState) delta.ConnectionState = ConnectionState;
            if (HasRecordedData != original.HasRecordedData) delta.HasRecordedData = HasRecordedData;
            if (Id != original.Id) delta.Id = Id;
            if (Name != original.Name) delta.Name = Name;
            if (Type != original.Type) delta.Type = Type;
            return delta;
        }
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() {}
            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {}
                    /// <summary>
            /// A descriptor representing if the camera is Online/Offline.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(ConnectionState))]
            [JsonProperty(PropertyName = nameof(ConnectionState))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(ConnectionState))]
            public string? ConnectionState
            {
                get => Get<string?>(nameof(ConnectionState));
                set => Set(value, nameof(ConnectionState));
            }
                    /// <summary>
            /// Whether or not this folder entry has any clips.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(HasRecordedData))]
            [JsonProperty(PropertyName = nameof(HasRecordedData))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(HasRecordedData))]
            public bool? HasRecordedData
            {
                get => Get<bool?>(nameof(HasRecordedData));
                set => Set(value, nameof(HasRecordedData));
            }
                    /// <summary>
            /// The unique identifier for this Folder Entry
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Id))]
            [JsonProperty(PropertyName = nameof(Id))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Id))]
            public string? Id
            {
                get => Get<string?>(nameof(Id));
                set => Set(value, nameof(Id));
            }
                    /// <summary>
            /// Duplicate of the name of the X-Series. Helps in listing Folder Entries that's part of a Folder without joining.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Name))]
            [JsonProperty(PropertyName = nameof(Name))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Name))]
            public string? Name
            {
                get => Get<string?>(nameof(Name));
                set => Set(value, nameof(Name));
            }
                    /// <summary>
            /// The entry types are different as they map to different models. Clip represents X-Series
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = nameof(Type))]
            [JsonProperty(PropertyName = nameof(Type))]
            [System.Text.Json.Serialization.JsonPropertyName(nameof(Type))]
            public string? Type
            {
                get => Get<string?>(nameof(Type));
                set => Set(value, nameof(Type));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class FolderEntryPatchExtensions
    {
        /// <summary>
        /// Patch a FolderEntry entity in OData.
        /// </summary>
        /// <param name="client">The instance of the client.</param>
        /// <param name="id">The key of the entity being updated.</param>
        /// <param name="patch">A patch instance with the properties being updated.</param>
        public static Task<FolderEntry> PatchAsync(this IBoundClient<FolderEntry> client, string id, FolderEntry.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        
        /// <summary>
        /// Patch a FolderEntry entity in OData.
        /// </summary>
        /// <param name="client">The instance of the client.</param>
        /// <param name="id">The key of the entity being updated.</param>
        /// <param name="patch">A patch instance with the properties being updated.</param>
        public static async Task<IClientWithResponse<FolderEntry>> PatchRequestAsync(this IBoundClient<FolderEntry> client, string id, FolderEntry.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
