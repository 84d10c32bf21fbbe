/*
 * Contract for letting the user pick a directory through a dialog, asynchronously.
 */
using System.Threading.Tasks;

namespace InstallationManager.Interfaces;

public interface IDirectoryDialogService
{
    Task<string> PickDirectoryUsingDialog(string directoryPath);
}
