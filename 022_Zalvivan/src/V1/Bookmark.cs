namespace Zalvivan.V1;

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Zalvivan.Net;
using __ = Newtonsoft.Json;
using ___ = System.Text.Json.Serialization;

/// <remarks>
/// Bookmarks allow defining points of interest which may be simple points
/// if only a start time is given, or extended over a period if an end time
/// is also set. They also provide access to multiple data sets at the point of
/// interest.
/// </remarks>
[DataContract]
[GeneratedCode("codegen.py", null)]
[SuppressMessage("Design", "CA1051:Visible instance fields", Justification = "generated ")]
[SuppressMessage("Design", "CA1002:Do not expose generic lists", Justification = "generated ")]
[SuppressMessage("Design", "CA1056:URI-like properties should not be strings", Justification = "generated ")]
public class Bookmark : Resource, IEquatable<Bookmark>, ISelfValidating, ITqDelta<Bookmark>
{
    #region Constants
    public const string RESOURCE_TYPE = "Bookmark";

    /// <summary>The name of custom action "Add"</summary>
    [GeneratedCode("codegen.py", null)]
    public static class ActionNames
    {
        public const string Add = "Zalvivan.V1.Add";
    }

    /// <summary>Constant default values</summary>
    [GeneratedCode("codegen.py", null)]
    public static class Defaults
    {
        public const bool Private = false;

        public const bool Protected = false;
    }
    #endregion Constants

    #region Members
    [DataMember(Name = "CreationTime", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "CreationTime", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("CreationTime")]
    public DateTimeOffset CreationTime { get; set; }

    [DataMember(Name = "DataSourceIds", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "DataSourceIds", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("DataSourceIds")]
    public List<string> DataSourceIds { get; set; } = new List<string>();

    [DataMember(Name = "DataSources")]
    [__.JsonProperty(PropertyName = "DataSources")]
    [___.JsonPropertyName("DataSources")]
    public List<DataSource>? DataSources { get; set; }

    [DataMember(Name = "Description")]
    [__.JsonProperty(PropertyName = "Description")]
    [___.JsonPropertyName("Description")]
    public string? Description { get; set; }

    /// <remarks>
    /// The end of the bookmarked period may be left unspecified so that the
    /// bookmark will indicate a certain moment rather than a period, provided that
    /// a start time has been set.
    /// </remarks>
    [DataMember(Name = "EndTime")]
    [__.JsonProperty(PropertyName = "EndTime")]
    [___.JsonPropertyName("EndTime")]
    public DateTimeOffset? EndTime { get; set; }

    #nullable disable
    [DataMember(Name = "Id", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "Id", Required = __.Required.Always, NullValueHandling = __.NullValueHandling.Include)]
    [___.JsonPropertyName("Id")]
    public string Id { get; set; } = "";
    #nullable enable

    [DataMember(Name = "Name")]
    [__.JsonProperty(PropertyName = "Name")]
    [___.JsonPropertyName("Name")]
    public string? Name { get; set; }

    [DataMember(Name = "Private", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "Private")]
    [___.JsonPropertyName("Private")]
    [System.ComponentModel.DefaultValue(false)]
    public bool? Private { get; set; } = false;

    [DataMember(Name = "Protected", EmitDefaultValue = true)]
    [__.JsonProperty(PropertyName = "Protected")]
    [___.JsonPropertyName("Protected")]
    [System.ComponentModel.DefaultValue(false)]
    public bool? Protected { get; set; } = false;

    /// <remarks>
    /// The bookmark will indicate a single point in time unless an end time is also
    /// specified.
    /// </remarks>
    [DataMember(Name = "StartTime")]
    [__.JsonProperty(PropertyName = "StartTime")]
    [___.JsonPropertyName("StartTime")]
    public DateTimeOffset? StartTime { get; set; }

    [DataMember(Name = "User")]
    [__.JsonProperty(PropertyName = "User")]
    [___.JsonPropertyName("User")]
    public User? User { get; set; }

    [DataMember(Name = "UserId")]
    [__.JsonProperty(PropertyName = "UserId")]
    [___.JsonPropertyName("UserId")]
    public string? UserId { get; set; }

    /// <summary>Bookmark partial for Resource deltas.</summary>
    [SuppressMessage("Design", "CA1051:Visible instance fields", Justification = "generated ")]
    [SuppressMessage("Design", "CA1002:Do not expose generic lists", Justification = "generated ")]
    [SuppressMessage("Design", "CA1056:URI-like properties should not be strings", Justification = "generated ")]
    public class TqDelta : DeltaBase
    {
        #region Members
        [DataMember(Name = "CreationTime", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "CreationTime")]
        [___.JsonPropertyName("CreationTime")]
        public DateTimeOffset? CreationTime { get => Get<DateTimeOffset?>("CreationTime"); set => Set(value, "CreationTime"); }

        [DataMember(Name = "DataSourceIds", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "DataSourceIds")]
        [___.JsonPropertyName("DataSourceIds")]
        public List<string> DataSourceIds { get => Get<List<string>>("DataSourceIds"); set => Set(value, "DataSourceIds"); }

        [DataMember(Name = "Description", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Description")]
        [___.JsonPropertyName("Description")]
        public string? Description { get => Get<string?>("Description"); set => Set(value, "Description"); }

        [DataMember(Name = "EndTime", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "EndTime")]
        [___.JsonPropertyName("EndTime")]
        public DateTimeOffset? EndTime { get => Get<DateTimeOffset?>("EndTime"); set => Set(value, "EndTime"); }

        #nullable disable
        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Id")]
        [___.JsonPropertyName("Id")]
        public string? Id { get => Get<string?>("Id"); set => Set(value, "Id"); }
        #nullable enable

        [DataMember(Name = "Name", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Name")]
        [___.JsonPropertyName("Name")]
        public string? Name { get => Get<string?>("Name"); set => Set(value, "Name"); }

        [DataMember(Name = "Private", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Private")]
        [___.JsonPropertyName("Private")]
        public bool? Private { get => Get<bool?>("Private"); set => Set(value, "Private"); }

        [DataMember(Name = "Protected", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Protected")]
        [___.JsonPropertyName("Protected")]
        public bool? Protected { get => Get<bool?>("Protected"); set => Set(value, "Protected"); }

        [DataMember(Name = "StartTime", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "StartTime")]
        [___.JsonPropertyName("StartTime")]
        public DateTimeOffset? StartTime { get => Get<DateTimeOffset?>("StartTime"); set => Set(value, "StartTime"); }

        [DataMember(Name = "UserId", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "UserId")]
        [___.JsonPropertyName("UserId")]
        public string? UserId { get => Get<string?>("UserId"); set => Set(value, "UserId"); }
        #endregion Members

        #region Constructor
        public TqDelta() { }

        internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) { }
        #endregion Constructor
    }

    /// <summary>Bookmark partial for Resource patching.</summary>
    [SuppressMessage("Design", "CA1051:Visible instance fields", Justification = "generated ")]
    [SuppressMessage("Design", "CA1002:Do not expose generic lists", Justification = "generated ")]
    [SuppressMessage("Design", "CA1056:URI-like properties should not be strings", Justification = "generated ")]
    public class Patch : PatchBase
    {
        #region Members
        [DataMember(Name = "DataSourceIds", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "DataSourceIds")]
        [___.JsonPropertyName("DataSourceIds")]
        public List<string> DataSourceIds { get => Get<List<string>>("DataSourceIds"); set => Set(value, "DataSourceIds"); }

        [DataMember(Name = "Description", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Description")]
        [___.JsonPropertyName("Description")]
        public string? Description { get => Get<string?>("Description"); set => Set(value, "Description"); }

        /// <remarks>
        /// The end of the bookmarked period may be left unspecified so that the
        /// bookmark will indicate a certain moment rather than a period, provided that
        /// a start time has been set.
        /// </remarks>
        [DataMember(Name = "EndTime", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "EndTime")]
        [___.JsonPropertyName("EndTime")]
        public DateTimeOffset? EndTime { get => Get<DateTimeOffset?>("EndTime"); set => Set(value, "EndTime"); }

        [DataMember(Name = "Name", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Name")]
        [___.JsonPropertyName("Name")]
        public string? Name { get => Get<string?>("Name"); set => Set(value, "Name"); }

        [DataMember(Name = "Private", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Private")]
        [___.JsonPropertyName("Private")]
        public bool? Private { get => Get<bool?>("Private"); set => Set(value, "Private"); }

        [DataMember(Name = "Protected", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "Protected")]
        [___.JsonPropertyName("Protected")]
        public bool? Protected { get => Get<bool?>("Protected"); set => Set(value, "Protected"); }

        /// <remarks>
        /// The bookmark will indicate a single point in time unless an end time is also
        /// specified.
        /// </remarks>
        [DataMember(Name = "StartTime", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "StartTime")]
        [___.JsonPropertyName("StartTime")]
        public DateTimeOffset? StartTime { get => Get<DateTimeOffset?>("StartTime"); set => Set(value, "StartTime"); }

        [DataMember(Name = "UserId", EmitDefaultValue = true)]
        [__.JsonProperty(PropertyName = "UserId")]
        [___.JsonPropertyName("UserId")]
        public string? UserId { get => Get<string?>("UserId"); set => Set(value, "UserId"); }
        #endregion Members
    }
    #endregion Members

    #region Constructor
    public Bookmark() : base()
    {
        Private = Defaults.Private;
        Protected = Defaults.Protected;
    }
    #endregion Constructor

    #region Methods
    private readonly string[] RequiredFields = [
        "CreationTime",
        "DataSourceIds",
        "Id"
    ];

    public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public override string GetKey() => Id;

    public bool Equals(Bookmark? other) =>
        other != null &&
        base.Equals(other) &&
        CreationTime == other.CreationTime &&
        DataSourceIds.NullHandlingSequenceEqual(other.DataSourceIds) &&
        Description == other.Description &&
        EndTime == other.EndTime &&
        Id == other.Id &&
        Name == other.Name &&
        Private == other.Private &&
        Protected == other.Protected &&
        StartTime == other.StartTime &&
        UserId == other.UserId;

    public override bool Equals(object? obj) => Equals(obj as Bookmark);
    public override int GetHashCode() => Id.GetHashCodeOrdinal();

    /// <summary>
    /// Create a copy of this Bookmark object
    /// </summary>
    /// <returns>An object that is a copy of the current instance</returns>
    public override object Clone() =>
        ZalvivanSerializer.Deserialize<Bookmark>(ZalvivanSerializer.Serialize(this, false));

    /// <summary>Validates this Bookmark object against constraints.</summary>
    /// <exception cref="TqSerializationException">Validation errors.</exception>
    public override void Validate()
    {
        if (Description?.Length > 1024)
            throw new TqSerializationException($"Field \"Description\" is out of range.");

        if (Id.Length > 1024)
            throw new TqSerializationException($"Field \"Id\" is out of range.");

        if (Name?.Length > 1024)
            throw new TqSerializationException($"Field \"Name\" is out of range.");

        if (UserId?.Length > 1024)
            throw new TqSerializationException($"Field \"UserId\" is out of range.");
    }

    public Patch CreatePatch(Bookmark original)
    {
        Patch patch = new();

        if (!DataSourceIds.NullHandlingSequenceEqual(original.DataSourceIds)) patch.DataSourceIds = DataSourceIds;
        if (Description != original.Description) patch.Description = Description;

        if (EndTime != original.EndTime) patch.EndTime = EndTime;

        if (Name != original.Name) patch.Name = Name;

        if (Private != original.Private) patch.Private = Private;

        if (Protected != original.Protected) patch.Protected = Protected;

        if (StartTime != original.StartTime) patch.StartTime = StartTime;

        if (UserId != original.UserId) patch.UserId = UserId;

        return patch;
    }

    DeltaBase ITqDelta<Bookmark>.CreateDelta(Bookmark original) => CreateDelta(original);
    DeltaBase ITqDelta<Bookmark>.CreateDelta(Bookmark original, IEnumerable<string>? trackedFields) => CreateDelta(original, trackedFields);

    private TqDelta CreateDelta(Bookmark original, IEnumerable<string>? trackedFields = null)
    {
        TqDelta delta = new(trackedFields);

        if (CreationTime != original.CreationTime) delta.CreationTime = CreationTime;
        if (!DataSourceIds.NullHandlingSequenceEqual(original.DataSourceIds)) delta.DataSourceIds = DataSourceIds;
        if (Description != original.Description) delta.Description = Description;

        if (EndTime != original.EndTime) delta.EndTime = EndTime;

        if (Id != original.Id) delta.Id = Id;

        if (Name != original.Name) delta.Name = Name;

        if (Private != original.Private) delta.Private = Private;

        if (Protected != original.Protected) delta.Protected = Protected;

        if (StartTime != original.StartTime) delta.StartTime = StartTime;

        if (UserId != original.UserId) delta.UserId = UserId;

        return delta;
    }
    #endregion Methods
}
