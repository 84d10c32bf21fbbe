/*
 * Returns the installed product identifiers related to a given upgrade code.
 */
namespace IxvaTro.LocalUpdate.Core;

public interface IOSInstallationService
{
    IEnumerable<Guid> GetRelatedInstalledProducts(Guid upgradeCode);
}
