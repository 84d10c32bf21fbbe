/*
 * Contract holding two settable folder paths, one for installing and one for downloading.
 */
namespace InstallationManager.Interfaces;

public interface ISelectDirectoryForInstallationService
{
    string InstallToFolder { get; set; }
    string DownloadToFolder { get; set; }
}
