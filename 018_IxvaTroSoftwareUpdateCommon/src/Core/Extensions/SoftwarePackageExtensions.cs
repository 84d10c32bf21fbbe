/*
 * Gathers classic extension methods on SoftwarePackage for identity checks, display and file
 * names, registry paths, platform and dependency checks, translation to the Zalvivan V1 contract,
 * and merging several packages into one meta package. AsDependency supplies the dependency entries
 * that BuildMetaPackage collects. FileExtension(SoftwarePackage) hands off to the nullable-type
 * overload, and DefaultFilename uses that result.
 */
using System.Linq;
using Ardalis.GuardClauses;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Constants;
using IxvaTro.Common.IO;
using IxvaTro.Common.Util;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using AutoMapper;
using IxvaTro.Zalvivan.Common.Mapping;

namespace IxvaTro.SoftwareUpdateCommon.Core.Extensions
{
    public static class SoftwarePackageExtensions
    {
        public static bool IsLocalUpdateService(this SoftwarePackage package)
        {
            Guard.Against.Null(package);
            // A package counts as the local update service exactly when its upgrade code equals
            // the installer package constant.
            return package.UpgradeCode == UpgradeCode.InstallerPackageUpgradeCode;
        }

        public static bool IsProductMetaPackage(this SoftwarePackage package)
        {
            Guard.Against.Null(package);
            return package.UpgradeCode == UpgradeCode.ProductMetaPackageUpgradeCode;
        }

        public static string GetFriendlyName(this SoftwarePackage softwarePackage)
        {
            Guard.Against.Null(softwarePackage);
            // For Name "Cam" and Version "1.2" this gives "Cam v1.2".
            return $"{softwarePackage.Name} v{softwarePackage.Version}";
        }

        public static SoftwarePackage BuildMetaPackage(this IReadOnlyCollection<SoftwarePackage> packages, Guid upgradeCode, string metaPackageName, string version, string? displayVersion = null, bool optional = false, SoftwarePackageCategory? category = null)
        {
            // The Id is built from the meta name and version alone, so it does not change with the
            // member packages. Dependencies keep the first entry per upgrade code, each using that
            // member's version as its minimum. Arguments from all members are concatenated with
            // duplicates kept, and a null argument list counts as empty.
            var metaPackage = new SoftwarePackage()
                              {
                                  UpgradeCode = upgradeCode,
                                  Id = GuidUtil.UniqueFromParts(metaPackageName, version)
                                               .ToString(),
                                  DisplayVersion = displayVersion,
                                  Version = version,
                                  Dependencies = packages
                                                 .Select(p => p.AsDependency(optional))
                                                 .DistinctBy(d => d.UpgradeCode)
                                                 .ToList(),
                                  Type = SoftwarePackageType.Meta,
                                  Name = metaPackageName,
                                  Arguments = packages
                                              .SelectMany(t => t.Arguments ?? Enumerable.Empty<PackageArgument>())
                                              .ToList(),
                                  Category = category,
                              };

            return metaPackage;
        }

        public static SoftwarePackageDependency AsDependency(this SoftwarePackage package, bool optional = false)
        {
            Guard.Against.Null(package);

            // The package's own version becomes the lowest version the dependency accepts.
            return new SoftwarePackageDependency
                   {
                       MinVersion = package.Version,
                       UpgradeCode = package.UpgradeCode,
                       Optional = optional,
                   };
        }

        public static string DefaultFilename(this SoftwarePackage src)
        {
            Guard.Against.Null(src);
            // The Id stands in for a missing Name. For example, Name null, Id "abc", Version "2.0"
            // and type CameraFirmware give "abc-2.0.fp" before sanitizing.
            return $"{src.Name ?? src.Id}-{src.Version}.{src.FileExtension()}".SanitizeFilename();
        }

        public static string DefaultManagementModuleFilename(this SoftwarePackage src)
        {
            Guard.Against.Null(src);
            // Uses the same name-or-Id and version stem as DefaultFilename, with a fixed module
            // suffix in place of the type-based extension.
            return $"{src.Name ?? src.Id}-{src.Version}-ManagementModule.psm1".SanitizeFilename();
        }

        public static string FileExtension(this SoftwarePackage softwarePackage)
        {
            Guard.Against.Null(softwarePackage);
            return softwarePackage.Type.FileExtension();
        }

        public static string FileExtension(this SoftwarePackageType? type)
        {
            // A null type and any type not listed here get "exe"; both firmware types share "fp".
            return type switch
                   {
                       SoftwarePackageType.Pelravel             => "pelravel",
                       SoftwarePackageType.CameraFirmware  => "fp",
                       SoftwarePackageType.ApplianceFirmware  => "fp",
                       _                                   => "exe",
                   };
        }

        public static global::Zalvivan.V1.SoftwarePackage Translate(this SoftwarePackage softwarePackage, IMapper mapper)
        {
            Guard.Against.Null(softwarePackage);
            Guard.Against.Null(mapper);
            var result = mapper.MapNew<global::Zalvivan.V1.SoftwarePackage>(softwarePackage);

            // After mapping, the result advertises GET as an allowed operation on itself.
            result.AccessibleOperations.AddSelfOperation(new[] { "GET" });
            return result;
        }

        public static string GetRegistryKeyPath(this SoftwarePackage softwarePackage)
        {
            Guard.Against.Null(softwarePackage);
            // Doubled braces produce literal ones, so the result is the product key, a backslash,
            // and then the upgrade code wrapped in braces.
            return $@"{InstallConstants.ProductRegistryKey}\{{{softwarePackage.UpgradeCode}}}";
        }

        public static bool IsSupportedOnPlatform(this Entities.SoftwarePackage softwarePackage, string platform)
        {
            Guard.Against.Null(softwarePackage);
            var platformRequirement = softwarePackage.HostRequirement?.PlatformRequirement;
            // The literal text "null" counts as no requirement. An absent or empty requirement
            // matches every platform; otherwise the match is exact and case-sensitive.
            platformRequirement = platformRequirement == "null" ? null : platformRequirement;
            return string.IsNullOrEmpty(platformRequirement) || platformRequirement == platform;
        }

        // dependent packages can have multiple versions check dependency and use min version
        public static string GetMinimumRequiredDependencyVersion(this Entities.SoftwarePackage softwarePackage, SoftwarePackageDependency dependency)
        {
            Guard.Against.Null(softwarePackage);
            Guard.Against.Null(dependency);
            // Find returns the first of the package's own dependencies with the same upgrade code,
            // and its MinVersion is used when set. Otherwise, including when the package has no
            // dependency list, the given dependency's MinVersion is returned.
            var rootDependency = softwarePackage.Dependencies?.Find(rootDepend => rootDepend.UpgradeCode == dependency.UpgradeCode);
            var minVersion     = rootDependency?.MinVersion ?? dependency.MinVersion!;
            return minVersion;
        }
    }
}
