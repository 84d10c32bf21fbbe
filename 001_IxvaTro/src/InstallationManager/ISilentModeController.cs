/*
 * Declares a single asynchronous entry point that runs the manager and returns an ExitCode.
 */
using UniversalInstaller.Common;
using System.Threading.Tasks;

namespace InstallationManager
{
    public interface ISilentModeController
    {
        public Task<ExitCode> RunInstallationManager();
    }
}
