using System.Threading.Tasks;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

public interface ILegacyPackageHandler
{
    // At the time of this writing, version 7 protint files (both .lus and .ics) don't include the legacy folder.
    // We need to copy legacy files sometimes because they are required by newer packges.
    Task CopyLegacyFiles(SoftwarePackage softwarePackage);
    /// <summary>
    /// Removes the legacy folder for the package, as the counterpart to copying legacy files.
    /// </summary>
    void RemoveLegacyDirectory(SoftwarePackage softwarePackage);
}
