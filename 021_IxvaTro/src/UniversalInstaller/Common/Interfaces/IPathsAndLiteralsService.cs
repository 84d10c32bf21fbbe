/*
 * Contract for the installer's known file paths, folder names and fixed strings, such as
 * culture-specific EULA paths, archive locations, default install and download folders, the logs
 * folder and installation manager locations.
 */
namespace UniversalInstaller.Common.Interfaces;

public interface IPathsAndLiteralsService
{
    string GetInstalledEulaPath(string cultureExtension);
    string GetRelativeLocalEulaPath(string cultureExtension);
    string EndOfConfig { get; }
    string FullInstallerLauncherPath { get; }
    string FullInstallationManagerPath { get; }
    string FullArchivePath { get; }
    string FullArchiveFolderPath { get; }
    string PritatroFolderPath { get; }
    string DefaultInstallationDirectory { get; }
    string DefaultDownloadDirectory { get; }
    string PelravelLogsFolder { get; }
    string FullVmsInstallerPath { get; }
    string VmsInstallationManagerProcessName { get; }
    string InstallerLauncherFolderName { get; }
}
