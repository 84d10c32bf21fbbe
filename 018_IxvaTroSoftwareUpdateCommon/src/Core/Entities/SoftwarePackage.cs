namespace IxvaTro.SoftwareUpdateCommon.Core.Entities
{
    using IxvaTro.Common.Serialization;
    using IxvaTro.Common.SmartEnum;

    using System = global::System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using IxvaTro.Common.Collections;
    using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

    /// <summary>
    /// Represents a <see cref="SoftwarePackage" /> entity
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial class SoftwarePackage : IxvaTro.Framework.Api.Entities.EntityWithId
    {
        private string id = System.Guid.NewGuid().ToString();
        private string? argInstall;
        private string? argRepair;
        private string? argUninstall;
        private string? argUpdate;
        private List<PackageArgument>? arguments;
        private SoftwarePackageCategory? category;
        private List<SoftwarePackageDependency>? dependencies;
        private string? detectCommand;
        private string? displayVersion;
        private HostRequirement? hostRequirement;
        private string? minVersion;
        private string? name;
        private SoftwarePackageType? type;
        private System.Guid upgradeCode = System.Guid.NewGuid();
        private string? version = string.Empty;
        private NodaTime.Instant lastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();
        private string? fileName;
        private string? managementModuleFileName;
        private long? size;

        private string? releaseNotesUri;

        /// <summary>
        /// ArgInstall value
        /// </summary>
        public string? ArgInstall
        {
            get => this.argInstall;
            set => Set(ref this.argInstall, value, Field.ArgInstall);
        }

        /// <summary>
        /// ArgRepair value
        /// </summary>
        public string? ArgRepair
        {
            get => this.argRepair;
            set => Set(ref this.argRepair, value, Field.ArgRepair);
        }

        /// <summary>
        /// ArgUninstall value
        /// </summary>
        public string? ArgUninstall
        {
            get => this.argUninstall;
            set => Set(ref this.argUninstall, value, Field.ArgUninstall);
        }

        /// <summary>
        /// ArgUpdate value
        /// </summary>
        public string? ArgUpdate
        {
            get => this.argUpdate;
            set => Set(ref this.argUpdate, value, Field.ArgUpdate);
        }

        /// <summary>
        /// Installer command line arguments
        /// </summary>
        public List<PackageArgument>? Arguments
        {
            get => this.arguments;
            set => Set(ref this.arguments, value, Field.Arguments);
        }

        /// <summary>
        /// Category value
        /// </summary>
        public SoftwarePackageCategory? Category
        {
            get => this.category;
            set => Set(ref this.category, value, Field.Category);
        }

        /// <summary>
        /// Host dependencies
        /// </summary>
        public List<SoftwarePackageDependency>? Dependencies
        {
            get => this.dependencies;
            set => Set(ref this.dependencies, value, Field.Dependencies);
        }

        /// <summary>
        /// Windows code used by the host to determine what resources need to be queried.
        /// </summary>
        public string? DetectCommand
        {
            get => this.detectCommand;
            set => Set(ref this.detectCommand, value, Field.DetectCommand);
        }

        /// <summary>
        /// Release version
        /// </summary>
        public string? DisplayVersion
        {
            get => this.displayVersion;
            set => Set(ref this.displayVersion, value, Field.DisplayVersion);
        }

        /// <summary>
        /// HostRequirement value
        /// </summary>
        public HostRequirement? HostRequirement
        {
            get => this.hostRequirement;
            set => Set(ref this.hostRequirement, value, Field.HostRequirement);
        }

        /// <summary>
        /// The package Id
        /// </summary>
        public override string Id
        {
            get => this.id;
            set => Set(ref this.id, value, Field.Id);
        }

        /// <summary>
        /// MinimumUpdateVersion value
        /// </summary>
        public string? MinVersion
        {
            get => this.minVersion;
            set => Set(ref this.minVersion, value, Field.MinVersion);
        }

        /// <summary>
        /// Name value
        /// </summary>
        public string? Name
        {
            get => this.name;
            set => Set(ref this.name, value, Field.NameField);
        }

        /// <summary>
        /// Type value
        /// </summary>
        public SoftwarePackageType? Type
        {
            get => this.type;
            set => Set(ref this.type, value, Field.Type);
        }

        /// <summary>
        /// UpgradeCode value
        /// </summary>
        public System.Guid UpgradeCode
        {
            get => this.upgradeCode;
            set => Set(ref this.upgradeCode, value, Field.UpgradeCode);
        }

        /// <summary>
        /// Software release version number.
        /// </summary>
        public string? Version
        {
            get => this.version;
            set => Set(ref this.version, value, Field.Version);
        }

        /// <summary>
        /// Time package was last modified
        /// </summary>
        public override NodaTime.Instant LastModified
        {
            get => this.lastModified;
            set => Set(ref this.lastModified, value, Field.LastModified);
        }

        /// <summary>
        /// The name of the file for this package.
        /// </summary>
        public string? FileName
        {
            get => this.fileName;
            set => Set(ref this.fileName, value, Field.FileName);
        }

        /// <summary>
        /// The name of the file contianing the management module for this package.
        /// </summary>
        public string? ManagementModuleFileName
        {
            get => this.managementModuleFileName;
            set => Set(ref this.managementModuleFileName, value, Field.ManagementModuleFileName);
        }

        /// <summary>
        /// The size of the package in bytes.
        /// </summary>
        public long? Size
        {
            get => this.size;
            set => Set(ref this.size, value, Field.Size);
        }

        /// <summary>
        /// The uri of the release notes.
        /// </summary>
        public string? ReleaseNotesUri
        {
            get => this.releaseNotesUri;
            set => Set(ref this.releaseNotesUri, value, Field.ReleaseNotesUri);
        }

        public bool Equals(SoftwarePackage? other)
        {
            return other is not null
                && ArgInstall == other.ArgInstall
                && ArgRepair == other.ArgRepair
                && ArgUninstall == other.ArgUninstall
                && ArgUpdate == other.ArgUpdate
                && Arguments.NullHandlingSequenceEqual(other.Arguments)
                && Category == other.Category
                && Dependencies.NullHandlingSequenceEqual(other.Dependencies)
                && DetectCommand == other.DetectCommand
                && DisplayVersion == other.DisplayVersion
                && Equals(HostRequirement, other.HostRequirement)
                && Id == other.Id
                && MinVersion == other.MinVersion
                && Name == other.Name
                && Type == other.Type
                && UpgradeCode == other.UpgradeCode
                && Version == other.Version
                && LastModified == other.LastModified
                && FileName == other.FileName
                && ManagementModuleFileName == other.ManagementModuleFileName
                && Size == other.Size
                && ReleaseNotesUri == other.ReleaseNotesUri;
        }

        public override bool Equals(object? obj) => Equals(obj as SoftwarePackage);
        public override int GetHashCode() => Id.GetHashCode();

        public override SoftwarePackage Clone()
        {
            return new SoftwarePackage
            {
                ArgInstall = ArgInstall,
                ArgRepair = ArgRepair,
                ArgUninstall = ArgUninstall,
                ArgUpdate = ArgUpdate,
                Arguments = Arguments == null ? null : new List<IxvaTro.SoftwareUpdateCommon.Core.Primitives.PackageArgument>(Arguments),
                Category = Category,
                Dependencies = Dependencies == null ? null : new List<IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwarePackageDependency>(Dependencies),
                DetectCommand = DetectCommand,
                DisplayVersion = DisplayVersion,
                HostRequirement = HostRequirement is IxvaTro.Framework.Api.Entities.ICopy<IxvaTro.SoftwareUpdateCommon.Core.Primitives.HostRequirement> copyable ? copyable?.Copy() : HostRequirement,
                Id = Id,
                MinVersion = MinVersion,
                Name = Name,
                Type = Type,
                UpgradeCode = UpgradeCode,
                Version = Version,
                LastModified = LastModified,
                FileName = FileName,
                ManagementModuleFileName = ManagementModuleFileName,
                Size = Size,
                ReleaseNotesUri = ReleaseNotesUri,
            };
        }

        public override bool Merge(object? obj)
        {
            if (obj is not SoftwarePackage other)
            {
                return false;
            }

            ArgInstall = other.ArgInstall;
            ArgRepair = other.ArgRepair;
            ArgUninstall = other.ArgUninstall;
            ArgUpdate = other.ArgUpdate;
            Arguments = other.Arguments;
            Category = other.Category;
            Dependencies = other.Dependencies;
            DetectCommand = other.DetectCommand;
            DisplayVersion = other.DisplayVersion;
            HostRequirement = other.HostRequirement;
            MinVersion = other.MinVersion;
            Name = other.Name;
            Type = other.Type;
            UpgradeCode = other.UpgradeCode;
            Version = other.Version;
            LastModified = other.LastModified;
            FileName = other.FileName;
            ManagementModuleFileName = other.ManagementModuleFileName;
            Size = other.Size;
            ReleaseNotesUri = other.ReleaseNotesUri;

            return IsDirty();
        }

        public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<SoftwarePackage>
        {
            public static Field ArgInstall = new Field(nameof(ArgInstall), e => e.ArgInstall);
            public static Field ArgRepair = new Field(nameof(ArgRepair), e => e.ArgRepair);
            public static Field ArgUninstall = new Field(nameof(ArgUninstall), e => e.ArgUninstall);
            public static Field ArgUpdate = new Field(nameof(ArgUpdate), e => e.ArgUpdate);
            public static Field Arguments = new Field(nameof(Arguments), e => e.Arguments);
            public static Field Category = new Field(nameof(Category), e => e.Category);
            public static Field Dependencies = new Field(nameof(Dependencies), e => e.Dependencies);
            public static Field DetectCommand = new Field(nameof(DetectCommand), e => e.DetectCommand);
            public static Field DisplayVersion = new Field(nameof(DisplayVersion), e => e.DisplayVersion);
            public static Field HostRequirement = new Field(nameof(HostRequirement), e => e.HostRequirement);
            public static Field Id = new Field(nameof(Id), e => e.Id);
            public static Field MinVersion = new Field(nameof(MinVersion), e => e.MinVersion);
            public static Field NameField = new Field(nameof(Name), e => e.Name);
            public static Field Type = new Field(nameof(Type), e => e.Type);
            public static Field UpgradeCode = new Field(nameof(UpgradeCode), e => e.UpgradeCode);
            public static Field Version = new Field(nameof(Version), e => e.Version);
            public static Field LastModified = new Field(nameof(LastModified), e => e.LastModified);
            public static Field FileName = new Field(nameof(FileName), e => e.FileName);
            public static Field ManagementModuleFileName = new Field(nameof(ManagementModuleFileName), e => e.ManagementModuleFileName);
            public static Field Size = new Field(nameof(Size), e => e.Size);
            public static Field ReleaseNotesUri = new Field(nameof(ReleaseNotesUri), e => e.ReleaseNotesUri);

            private Field(string name, System.Func<SoftwarePackage, object> accessor)
                : base(name)
            {
                this.Accessor = accessor;
            }

            public System.Func<SoftwarePackage, object> Accessor { get; }
            string IFieldEnum<SoftwarePackage>.Name => base.Name;
        }
    }
}
