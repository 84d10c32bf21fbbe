using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using UniversalInstaller.Common;
using UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services;

/// <summary>
/// Holds the folders chosen for installing and for downloading. Until one is chosen, the folder
/// given on the command line (-p) is used, else the default folder.
/// </summary>
public class SelectDirectoryForInstallationService : ISelectDirectoryForInstallationService
{
    private readonly ApplicationSettings applicationSettings;
    private readonly IPathsAndLiteralsService pathsAndLiteralsService;
    private string? installToFolder;
    private string? downloadToFolder;

    public SelectDirectoryForInstallationService(ApplicationSettings applicationSettings,
        IPathsAndLiteralsService pathsAndLiteralsService)
    {
        this.applicationSettings = Guard.Against.Null(applicationSettings);
        this.pathsAndLiteralsService = Guard.Against.Null(pathsAndLiteralsService);
    }

    public string InstallToFolder
    {
        get => installToFolder
               ?? applicationSettings.InstallationPath
               ?? pathsAndLiteralsService.DefaultInstallationDirectory;
        set => installToFolder = value;
    }

    public string DownloadToFolder
    {
        get => downloadToFolder
               ?? applicationSettings.DownloadPath
               ?? pathsAndLiteralsService.DefaultDownloadDirectory;
        set => downloadToFolder = value;
    }
}
