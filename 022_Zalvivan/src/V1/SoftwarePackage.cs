namespace Zalvivan.V1
{
    #pragma warning disable 1591
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Collections;
    using System.CodeDom.Compiler;
    using Ardalis.GuardClauses;
    using Zalvivan.Net;

[DataContract]
[GeneratedCodeAttribute("codegen.py", null)]
public class SoftwarePackage : Resource, System.IEquatable<SoftwarePackage>, ISelfValidating, ITqDelta<SoftwarePackage>
{
    /// The resource constant for this type is 'SoftwarePackage'.
    public const string RESOURCE_TYPE = "SoftwarePackage";
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Arguments")]
    [JsonPropertyAttribute(PropertyName="Arguments", Required = Required.Always, NullValueHandling=NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Arguments")]
    public List <PackageArgument> Arguments { get; set; } = new System.Collections.Generic.List<PackageArgument> ();
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Dependencies")]
    [JsonPropertyAttribute(PropertyName="Dependencies", Required = Required.Always, NullValueHandling=NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Dependencies")]
    public List <SoftwarePackageDependency> Dependencies { get; set; } = new System.Collections.Generic.List<SoftwarePackageDependency> ();
    /// ID is a unique key containing the publisher, product, platform architecture, and version.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Id")]
    [JsonPropertyAttribute(PropertyName="Id", Required = Required.Always, NullValueHandling=NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Id")]
    public string Id { get; set; } = "";
    /// <value>
    /// Length cannot exceed 1024.
    /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
    /// </value>
    [DataMember(Name="Version")]
    [JsonPropertyAttribute(PropertyName="Version", Required = Required.Always, NullValueHandling=NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Version")]
    public string Version { get; set; } = "";
    /// The installation arguments for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ArgInstall", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ArgInstall")]
    [System.Text.Json.Serialization.JsonPropertyName("ArgInstall")]
    public string ArgInstall { get; set; }
    /// The repair arguments for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ArgRepair", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ArgRepair")]
    [System.Text.Json.Serialization.JsonPropertyName("ArgRepair")]
    public string ArgRepair { get; set; }
    /// The uninstallation argument for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ArgUninstall", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ArgUninstall")]
    [System.Text.Json.Serialization.JsonPropertyName("ArgUninstall")]
    public string ArgUninstall { get; set; }
    /// The update argument for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ArgUpdate", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ArgUpdate")]
    [System.Text.Json.Serialization.JsonPropertyName("ArgUpdate")]
    public string ArgUpdate { get; set; }
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Category", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="Category")]
    [System.Text.Json.Serialization.JsonPropertyName("Category")]
    public string Category { get; set; }
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public SoftwarePackageCategory? CategoryEnum
    {
        get
        {
            var enumValue = Category;
            return enumValue == null ? (SoftwarePackageCategory?)null : enumValue.GetEnumFromStringValue<SoftwarePackageCategory>(SoftwarePackageCategory.__Unknown);
        }

        set
        {
            Category = value.HasValue ? value.Value.ToEnumMemberValue() : null;
        }
    }
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="DetectCommand", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="DetectCommand")]
    [System.Text.Json.Serialization.JsonPropertyName("DetectCommand")]
    public string DetectCommand { get; set; }
    /// <value>
    /// Length cannot exceed 1024.
    /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
    /// </value>
    [DataMember(Name="DisplayVersion", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="DisplayVersion")]
    [System.Text.Json.Serialization.JsonPropertyName("DisplayVersion")]
    public string DisplayVersion { get; set; }
    /// Download URI for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="DownloadUri", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="DownloadUri")]
    [System.Text.Json.Serialization.JsonPropertyName("DownloadUri")]
    public string DownloadUri { get; set; }
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="HostRequirement", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="HostRequirement")]
    [System.Text.Json.Serialization.JsonPropertyName("HostRequirement")]
    public HostRequirement HostRequirement { get; set; }
    /// Management module URI for the module installer.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ManagementModuleUri", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ManagementModuleUri")]
    [System.Text.Json.Serialization.JsonPropertyName("ManagementModuleUri")]
    public string ManagementModuleUri { get; set; }
    /// The minimum version of Customer.Hub required by the module.
    /// <value>
    /// Length cannot exceed 1024.
    /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
    /// </value>
    [DataMember(Name="MinVersion", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="MinVersion")]
    [System.Text.Json.Serialization.JsonPropertyName("MinVersion")]
    public string MinVersion { get; set; }
    /// Human-friendly name.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Name", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="Name")]
    [System.Text.Json.Serialization.JsonPropertyName("Name")]
    public string Name { get; set; }
    /// URI for the release notes page.
    /// <value>
    /// Length cannot exceed 1024.
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="ReleaseNotesUri", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="ReleaseNotesUri")]
    [System.Text.Json.Serialization.JsonPropertyName("ReleaseNotesUri")]
    public string ReleaseNotesUri { get; set; }
    /// The total size (in bytes) of the software package.
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Size", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="Size")]
    [System.Text.Json.Serialization.JsonPropertyName("Size")]
    public long? Size { get; set; }
    /// Type defines the module type (device, application, module, camera).
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="Type", IsRequired = false)]
    [JsonPropertyAttribute(PropertyName="Type")]
    [System.Text.Json.Serialization.JsonPropertyName("Type")]
    public string Type { get; set; }
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public SoftwarePackageType? TypeEnum
    {
        get
        {
            var enumValue = Type;
            return enumValue == null ? (SoftwarePackageType?)null : enumValue.GetEnumFromStringValue<SoftwarePackageType>(SoftwarePackageType.__Unknown);
        }

        set
        {
            Type = value.HasValue ? value.Value.ToEnumMemberValue() : null;
        }
    }
    /// <value>
    /// Valid pattern validation is not implemented.
    /// Regular expression to use when implemented: ''
    /// </value>
    [DataMember(Name="UpgradeCode")]
    [JsonPropertyAttribute(PropertyName="UpgradeCode", Required = Required.Always, NullValueHandling=NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("UpgradeCode")]
    public System.Guid UpgradeCode { get; set; }

    private readonly string[] RequiredFields = {"Arguments", "Dependencies", "Id", "UpgradeCode", "Version"};
    public override bool IsFieldRequired(string propertyName)
    {
        return RequiredFields.Contains(propertyName);
    }

    public override string GetKey()
    {
        return Id;
    }

    public bool Equals(SoftwarePackage other)
    {
        return other != null &&
            base.Equals(other) &&
            ArgInstall == other.ArgInstall &&
            ArgRepair == other.ArgRepair &&
            Arguments.NullHandlingSequenceEqual(other.Arguments) &&
            ArgUninstall == other.ArgUninstall &&
            ArgUpdate == other.ArgUpdate &&
            Category == other.Category &&
            Dependencies.NullHandlingSequenceEqual(other.Dependencies) &&
            DetectCommand == other.DetectCommand &&
            DisplayVersion == other.DisplayVersion &&
            DownloadUri == other.DownloadUri &&
            HostRequirement == other.HostRequirement &&
            Id == other.Id &&
            ManagementModuleUri == other.ManagementModuleUri &&
            MinVersion == other.MinVersion &&
            Name == other.Name &&
            ReleaseNotesUri == other.ReleaseNotesUri &&
            Size == other.Size &&
            Type == other.Type &&
            UpgradeCode == other.UpgradeCode &&
            Version == other.Version;
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as SoftwarePackage);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCodeOrdinal();
    }

    public override object Clone() => ZalvivanSerializer.Deserialize<SoftwarePackage>(ZalvivanSerializer.Serialize(this, false));

    public override void Validate()
    {
        if (ArgInstall?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"ArgInstall\" is out of range.");
        }

        if (ArgRepair?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"ArgRepair\" is out of range.");
        }

        if (ArgUninstall?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"ArgUninstall\" is out of range.");
        }

        if (ArgUpdate?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"ArgUpdate\" is out of range.");
        }

        if (DetectCommand?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"DetectCommand\" is out of range.");
        }

        if (DisplayVersion != null && ! System.Text.RegularExpressions.Regex.IsMatch(DisplayVersion, "^(0|[1-9]\\d{0,8})\\.(0|[1-9]\\d{0,8})(?:\\.(0|[1-9]\\d{0,8}))?(?:\\.(0|[1-9]\\d{0,8}))?(?:-((?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\\.(?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\\+([0-9a-zA-Z-]+(?:\\.[0-9a-zA-Z-]+)*))?$"))
        {
            throw new TqSerializationException($"Field \"DisplayVersion\" is not in the correct format.");
        }

        if (Id.Length > 1024)
        {
            throw new TqSerializationException($"Field \"Id\" is out of range.");
        }

        if (MinVersion != null && ! System.Text.RegularExpressions.Regex.IsMatch(MinVersion, "^(0|[1-9]\\d{0,8})\\.(0|[1-9]\\d{0,8})(?:\\.(0|[1-9]\\d{0,8}))?(?:\\.(0|[1-9]\\d{0,8}))?(?:-((?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\\.(?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\\+([0-9a-zA-Z-]+(?:\\.[0-9a-zA-Z-]+)*))?$"))
        {
            throw new TqSerializationException($"Field \"MinVersion\" is not in the correct format.");
        }

        if (Name?.Length > 1024)
        {
            throw new TqSerializationException($"Field \"Name\" is out of range.");
        }

        if (! System.Text.RegularExpressions.Regex.IsMatch(Version, "^(0|[1-9]\\d{0,8})\\.(0|[1-9]\\d{0,8})(?:\\.(0|[1-9]\\d{0,8}))?(?:\\.(0|[1-9]\\d{0,8}))?(?:-((?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\\.(?:0|[1-9]\\d*|\\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\\+([0-9a-zA-Z-]+(?:\\.[0-9a-zA-Z-]+)*))?$"))
        {
            throw new TqSerializationException($"Field \"Version\" is not in the correct format.");
        }

    }

    DeltaBase ITqDelta<SoftwarePackage>.CreateDelta(SoftwarePackage original)
    {
        return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<SoftwarePackage>.CreateDelta(SoftwarePackage original, IEnumerable<string> trackedFields)
    {
        return CreateDelta(original, trackedFields);
    }

    private SoftwarePackage.TqDelta CreateDelta(SoftwarePackage original, IEnumerable<string> trackedFields)
    {
        var delta = new SoftwarePackage.TqDelta(trackedFields);

        if (ArgInstall != original.ArgInstall)
        {
            delta.ArgInstall = ArgInstall;
        }

        if (ArgRepair != original.ArgRepair)
        {
            delta.ArgRepair = ArgRepair;
        }

        if (!Arguments.NullHandlingSequenceEqual(original.Arguments))
        {
            delta.Arguments = Arguments;
        }

        if (ArgUninstall != original.ArgUninstall)
        {
            delta.ArgUninstall = ArgUninstall;
        }

        if (ArgUpdate != original.ArgUpdate)
        {
            delta.ArgUpdate = ArgUpdate;
        }

        if (Category != original.Category)
        {
            delta.Category = Category;
        }

        if (!Dependencies.NullHandlingSequenceEqual(original.Dependencies))
        {
            delta.Dependencies = Dependencies;
        }

        if (DetectCommand != original.DetectCommand)
        {
            delta.DetectCommand = DetectCommand;
        }

        if (DisplayVersion != original.DisplayVersion)
        {
            delta.DisplayVersion = DisplayVersion;
        }

        if (DownloadUri != original.DownloadUri)
        {
            delta.DownloadUri = DownloadUri;
        }

        if (HostRequirement != original.HostRequirement)
        {
            delta.HostRequirement = HostRequirement;
        }

        if (Id != original.Id)
        {
            delta.Id = Id;
        }

        if (ManagementModuleUri != original.ManagementModuleUri)
        {
            delta.ManagementModuleUri = ManagementModuleUri;
        }

        if (MinVersion != original.MinVersion)
        {
            delta.MinVersion = MinVersion;
        }

        if (Name != original.Name)
        {
            delta.Name = Name;
        }

        if (ReleaseNotesUri != original.ReleaseNotesUri)
        {
            delta.ReleaseNotesUri = ReleaseNotesUri;
        }

        if (Size != original.Size)
        {
            delta.Size = Size;
        }

        if (Type != original.Type)
        {
            delta.Type = Type;
        }

        if (UpgradeCode != original.UpgradeCode)
        {
            delta.UpgradeCode = UpgradeCode;
        }

        if (Version != original.Version)
        {
            delta.Version = Version;
        }

        return delta;
    }

    public class TqDelta : DeltaBase
    {
        public TqDelta() { }
        internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }

        /// The installation arguments for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ArgInstall", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ArgInstall")]
        [System.Text.Json.Serialization.JsonPropertyName("ArgInstall")]
        public string ArgInstall 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// The repair arguments for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ArgRepair", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ArgRepair")]
        [System.Text.Json.Serialization.JsonPropertyName("ArgRepair")]
        public string ArgRepair 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Arguments", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Arguments")]
        [System.Text.Json.Serialization.JsonPropertyName("Arguments")]
        public List <PackageArgument> Arguments 
        {
            get => Get<List <PackageArgument>>();
            set => Set(value);
        }
        /// The uninstallation argument for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ArgUninstall", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ArgUninstall")]
        [System.Text.Json.Serialization.JsonPropertyName("ArgUninstall")]
        public string ArgUninstall 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// The update argument for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ArgUpdate", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ArgUpdate")]
        [System.Text.Json.Serialization.JsonPropertyName("ArgUpdate")]
        public string ArgUpdate 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Category", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Category")]
        [System.Text.Json.Serialization.JsonPropertyName("Category")]
        public string Category 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Dependencies", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Dependencies")]
        [System.Text.Json.Serialization.JsonPropertyName("Dependencies")]
        public List <SoftwarePackageDependency> Dependencies 
        {
            get => Get<List <SoftwarePackageDependency>>();
            set => Set(value);
        }
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="DetectCommand", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="DetectCommand")]
        [System.Text.Json.Serialization.JsonPropertyName("DetectCommand")]
        public string DetectCommand 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Length cannot exceed 1024.
        /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
        /// </value>
        [DataMember(Name="DisplayVersion", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="DisplayVersion")]
        [System.Text.Json.Serialization.JsonPropertyName("DisplayVersion")]
        public string DisplayVersion 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// Download URI for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="DownloadUri", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="DownloadUri")]
        [System.Text.Json.Serialization.JsonPropertyName("DownloadUri")]
        public string DownloadUri 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="HostRequirement", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="HostRequirement")]
        [System.Text.Json.Serialization.JsonPropertyName("HostRequirement")]
        public HostRequirement HostRequirement 
        {
            get => Get<HostRequirement>();
            set => Set(value);
        }
        /// ID is a unique key containing the publisher, product, platform architecture, and version.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Id", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Id")]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// Management module URI for the module installer.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ManagementModuleUri", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ManagementModuleUri")]
        [System.Text.Json.Serialization.JsonPropertyName("ManagementModuleUri")]
        public string ManagementModuleUri 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// The minimum version of Customer.Hub required by the module.
        /// <value>
        /// Length cannot exceed 1024.
        /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
        /// </value>
        [DataMember(Name="MinVersion", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="MinVersion")]
        [System.Text.Json.Serialization.JsonPropertyName("MinVersion")]
        public string MinVersion 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// Human-friendly name.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Name", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Name")]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// URI for the release notes page.
        /// <value>
        /// Length cannot exceed 1024.
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="ReleaseNotesUri", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="ReleaseNotesUri")]
        [System.Text.Json.Serialization.JsonPropertyName("ReleaseNotesUri")]
        public string ReleaseNotesUri 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// The total size (in bytes) of the software package.
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Size", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Size")]
        [System.Text.Json.Serialization.JsonPropertyName("Size")]
        public long? Size 
        {
            get => Get<long?>();
            set => Set(value);
        }
        /// Type defines the module type (device, application, module, camera).
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="Type", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Type")]
        [System.Text.Json.Serialization.JsonPropertyName("Type")]
        public string Type 
        {
            get => Get<string>();
            set => Set(value);
        }
        /// <value>
        /// Valid pattern validation is not implemented.
        /// Regular expression to use when implemented: ''
        /// </value>
        [DataMember(Name="UpgradeCode", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="UpgradeCode")]
        [System.Text.Json.Serialization.JsonPropertyName("UpgradeCode")]
        public System.Guid? UpgradeCode 
        {
            get => Get<System.Guid?>();
            set => Set(value);
        }
        /// <value>
        /// Length cannot exceed 1024.
        /// Must match the regular expression '^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$'
        /// </value>
        [DataMember(Name="Version", IsRequired = false)]
        [JsonPropertyAttribute(PropertyName="Version")]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string Version 
        {
            get => Get<string>();
            set => Set(value);
        }
    }

    /// <summary>
    /// Names of the actions.
    /// </summary>
    public static class ActionNames
    {
        public const string Add = "Zalvivan.V1.Add";
        public const string Refresh = "Zalvivan.V1.Refresh";
        public const string GetCameraFirmwareUploadUri = "Zalvivan.V1.GetCameraFirmwareUploadUri";
        public const string GetUploadUri = "Zalvivan.V1.GetUploadUri";
        public const string GetManagementModuleUploadUri = "Zalvivan.V1.GetManagementModuleUploadUri";
        public const string GetLatestCachedVersion = "Zalvivan.V1.GetLatestCachedVersion";
    }
}

    #pragma warning restore
}
