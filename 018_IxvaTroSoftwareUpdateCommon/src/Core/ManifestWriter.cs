using System.IO.Abstractions;
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Serialization;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Service.Controller;
using IxvaTro.Zalvivan.Common.Mapping;
using Zalvivan.V1;
using Path = System.IO.Path;
using SoftwarePackage = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Registered as a singleton, so one mapper and file system serve every caller and must hold no
/// per-call state.
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public class ManifestWriter : IManifestWriter
{
    private readonly IMapper mapper;
    private readonly IFileSystem fileSystem = new FileSystem();

    public ManifestWriter()
    {
        // Both profiles are needed to map entity packages to service packages; without the common
        // profile, shared member types have no mapping.
        var mapperConfiguration = new MapperConfiguration(cfg =>
        {
            cfg.AddProfile<SoftwareUpdateCommonMappingProfile>();
            cfg.AddProfile<Zalvivan.Common.Mapping.ZalvivanCommonMappingProfile>();
        });

        mapper = mapperConfiguration.CreateMapper();
    }

    /// <summary>
    /// Create the absolute path string for the sile update.
    /// </summary>
    /// <param name="offlineFolder">The target directory.</param>
    /// <param name="version">The version of the site update.</param>
    /// <returns>The path to the manifest.</returns>
    public static string SiteUpdatePath(string offlineFolder, string version)
    {
        // The version goes into the file name as given, so a version of "2.1" gives
        // "SiteUpdate-2.1.avrsu" in the offline folder.
        return Path.Combine(offlineFolder, $"SiteUpdate-{version}.avrsu");
    }

    /// <summary>
    /// Write the site update file to the location specified.
    /// </summary>
    /// <param name="productMetaPackage">The product meta package.</param>
    /// <param name="includedPackages">A list of packages to inlcude.</param>
    /// <param name="outputPath">The path to wrote the files to.</param>
    /// <param name="version">The version of the update.</param>
    public void Write(
        SoftwarePackage productMetaPackage,
        IEnumerable<global::Zalvivan.V1.SoftwarePackage> includedPackages,
        string outputPath,
        string version)
    {
        var manifest = Build(productMetaPackage, includedPackages);
        var manifestpath = SiteUpdatePath(outputPath, version);

        // Replaces any existing manifest for the same version, and throws if the output directory
        // does not exist.
        fileSystem.File.WriteAllText(manifestpath, JsonSerialization.Serialize(manifest, false));
    }

    /// <summary>
    /// Build a manifest needed for offline distribution.
    /// </summary>
    /// <param name="productMetaPackage">The product meta package.</param>
    /// <param name="includedPackages">A list of packages to include in the manifest.</param>
    /// <returns>A manifest of software to deliver.</returns>
    internal NewSoftwarePackages Build(
        SoftwarePackage productMetaPackage,
        IEnumerable<global::Zalvivan.V1.SoftwarePackage> includedPackages)
    {
        var manifest = new NewSoftwarePackages();

        // Copies the caller's sequence so the appended meta package never touches the caller's
        // collection.
        manifest.Included = includedPackages.ToList();
        // The product meta package is always appended after the included packages, even when the
        // included list is empty.
        manifest.Included.Add(mapper.MapNew<global::Zalvivan.V1.SoftwarePackage>(productMetaPackage));

        return manifest;
    }

    /// <summary>
    /// Map a database package to a tranquilliy package.
    /// </summary>
    /// <param name="package">The software package.</param>
    /// <param name="targetDirectory">The directory where files are downloaded.</param>
    /// <param name="binPath">The path of the bin if pulled.</param>
    /// <param name="mgmtModulePath">The path of the mgmt module if pulled.</param>
    /// <returns>A zalvivan software package.</returns>
    public global::Zalvivan.V1.SoftwarePackage MapTqPackage(SoftwarePackage package, string targetDirectory, string? binPath = null, string? mgmtModulePath = null)
    {
        Guard.Against.Null(package, nameof(package));
        Guard.Against.Null(targetDirectory, nameof(targetDirectory));

        var tqPackage = mapper.MapNew<global::Zalvivan.V1.SoftwarePackage>(package);

        // Meta packages carry no files, so any binary or module paths passed for them are dropped.
        if (package.Type != Primitives.SoftwarePackageType.Meta)
        {
            if (binPath != null)
            {
                tqPackage.DownloadUri = $"file://{Path.GetRelativePath(targetDirectory, binPath)}";
            }

            if (mgmtModulePath != null)
            {
                tqPackage.ManagementModuleUri = $"file://{Path.GetRelativePath(targetDirectory, mgmtModulePath)}";
            }
        }

        return tqPackage;
    }
}
