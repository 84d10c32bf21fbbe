/*
 * Declares writing a manifest for a product meta package, with its included Zalvivan packages, to
 * an output path under a given version. It also declares mapping a package to the Zalvivan form,
 * with optional binary and management module paths.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using ZalvivanPackage = global::Zalvivan.V1.SoftwarePackage;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public interface IManifestWriter
{
    void Write(SoftwarePackage productMetaPackage,
               IEnumerable<ZalvivanPackage> includedPackages,
               string outputPath,
               string version);

    ZalvivanPackage MapTqPackage(SoftwarePackage package,
                                    string targetDirectory,
                                    string? binPath = null,
                                    string? mgmtModulePath = null);
}
