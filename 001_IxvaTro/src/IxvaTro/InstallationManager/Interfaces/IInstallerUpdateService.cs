/*
 * Contract to check for and apply installer updates; UpdateInstaller may yield null instead of a
 * SoftwareUpdate.
 */
using System.Threading.Tasks;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.InstallationManager.Interfaces
{
    public interface IInstallerUpdateService
    {
        Task<bool> CheckForUpdates();

        Task<SoftwareUpdate?> UpdateInstaller();
    }
}
