/*
 * Adds members to SoftwarePackage through a C# extension block: an Id alias, names for the package
 * file and its management module, and the suite packages that an update or upgrade needs. Only the
 * Update and Upgrade categories get special handling, both when choosing the module name and when
 * looking up suite packages.
 */
using IxvaTro.Common.IO;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.Zalvivan.Common.SoftwareUpdateServices;

namespace IxvaTro.SoftwareUpdateCommon.Core.Extensions;

public static class SoftwarePackageExtensions
{
    extension(SoftwarePackage package)
    {
        public string SoftwareId => package.Id;

        public string DefaultManagementModuleFilename()
        {
            // Categories other than Update and Upgrade, including a null category, fall through to
            // the package's stored FileName.
            switch (package.Category)
            {
                case SoftwarePackageCategory.Update:
                case SoftwarePackageCategory.Upgrade:
                    package.ThrowIfNull().SoftwareServiceSuitePackages();
                    switch (package.Type)
                    {
                        case SoftwarePackageType.Custom:
                            // A Custom package must already carry its own module name; every other
                            // type gets the suite prefix followed by the version and the default
                            // extension.
                            if (package.ManagementModuleFileName == null) throw new ArgumentException("ManagementFileName is null when Custom");
                            return package.ManagementModuleFileName;
                        default:
                            return $"{SoftwareServiceSuiteConstants.SoftwareServiceFilePrefix}{package.Version}{SoftwareServiceSuiteConstants.DefaultFileExtension}";
                    }
            }
            return package.FileName;
        }

        public string DefaultFilename()
        {
            return GetPackageFilename(package.Id);
        }

        public SoftwarePackage[] SoftwareServiceSuitePackages()
        {
            if (package.Category == SoftwarePackageCategory.Update || package.Category == SoftwarePackageCategory.Upgrade)
            {
                return (new SoftwarePackage[] { package }).GetBaseRequiredSoftwareServices().ToArray();
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Splits the Id on hyphens and drops empty pieces and pieces that sanitize to empty, then puts
    /// a hyphen before each kept piece. If sanitizing leaves "ab" and "cd" unchanged, "ab--cd"
    /// gives "-ab-cd". An Id with no usable piece gives an empty string.
    /// </summary>
    private static string GetPackageFilename(string packageId)
    {
        char[] chArray = ['-'];
        string[] fns = packageId.Split(chArray, StringSplitOptions.RemoveEmptyEntries);
        string result = "";
        foreach (string s in fns)
        {
            string elem = s.SanitizeRestrictiveFilename();
            if (string.IsNullOrEmpty(elem)) continue;
            result = result + "-" + elem;
        }
        
        return result;
    }
}
