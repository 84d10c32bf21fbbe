using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate;
using UniversalInstaller.Common;
using UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services;

/// <summary>
/// Holds the folders chosen for installing and for downloading. The install folder is handed on
/// to the installation as its first install folder (the NSIS installers' /D=); until one is
/// chosen it is the folder installed products are in, else the default folder. The download
/// folder falls back to the one given on the command line (-p), else the default folder.
/// </summary>
public class SelectDirectoryForInstallationService : ISelectDirectoryForInstallationService
{
    private readonly ApplicationSettings applicationSettings;
    private readonly IPathsAndLiteralsService pathsAndLiteralsService;
    private readonly IConfigurationMonitor<InstallationConfig> installationConfig;
    private string? installToFolder;
    private string? downloadToFolder;

    public SelectDirectoryForInstallationService(ApplicationSettings applicationSettings,
        IPathsAndLiteralsService pathsAndLiteralsService, IConfigurationMonitor<InstallationConfig> installationConfig)
    {
        this.applicationSettings = Guard.Against.Null(applicationSettings);
        this.pathsAndLiteralsService = Guard.Against.Null(pathsAndLiteralsService);
        this.installationConfig = Guard.Against.Null(installationConfig);
    }

    public string InstallToFolder
    {
        get => installToFolder
               ?? installationConfig.Config.InstallFolders.FirstOrDefault()
               ?? pathsAndLiteralsService.DefaultInstallationDirectory;
        set
        {
            installToFolder = value;
            var installFolders = installationConfig.Config.InstallFolders;
            installFolders.Remove(value);
            installFolders.Insert(0, value);
        }
    }

    public string DownloadToFolder
    {
        get => downloadToFolder
               ?? applicationSettings.DownloadPath
               ?? pathsAndLiteralsService.DefaultDownloadDirectory;
        set => downloadToFolder = value;
    }
}
