/*
 * Contract for storing application state and later restoring it asynchronously, around a reboot.
 */
using System.Threading.Tasks;

namespace InstallationManager.Interfaces;

public interface IRebootHelper
{
    Task RestoreApplicationState();
    void StoreApplicationState(bool createRegistryEntry = true, bool resumeAfterReboot = true);
}
