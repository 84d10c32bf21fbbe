/*
 * Builds the installer's file-system paths and fixed strings from OS known folders, environment
 * values, the current process and one registry value. Static folders are read once, when the type
 * is first used, while the properties are recomputed on every access, so the registry read and the
 * archive-folder file search repeat each time. EULA and installation manager paths share
 * VmsInstallerInstallLocation, which prefers a per-user registry install location and otherwise
 * falls back to a fixed Program Files path.
 */
using System.Diagnostics;
using IxvaTro.Framework.Api.OS;
using UniversalInstaller.Common.Interfaces;
using Syroot.Windows.IO;

namespace UniversalInstaller.Common.Services;

public class PathsAndLiteralsService : IPathsAndLiteralsService
{
    private const string ArchiveFileName = "archive.zip";
    private const string EulaFileName = "License";
    private const string EulaFileExtension = "html";
    private const string InstallationManagerName = "VmsInstallationManager.exe";
    private const string DefaultInstallationFolder = "Galrarel";
    
    public static readonly string CommonAppData = 
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
    public static readonly string PritatroFolderName = "Pritatro Solutions";
    public static readonly string ArchiveFolderName = "archive";

    /// <summary>
    /// Resolved through the Windows known-folder lookup, which follows a relocated Downloads folder
    /// rather than assuming a folder under the user profile.
    /// </summary>
    private static readonly string DefaultDownloadFolder = new KnownFolder(KnownFolderType.Downloads).Path;
    private static readonly string ProgramData = 
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
    /// <summary>
    /// Gives ProgramData\Galrarel\InstallerLogs.
    /// </summary>
    private static readonly string LogsFolder =
        Path.Combine(ProgramData, "Galrarel", "InstallerLogs"); 
        
    private readonly IRegistryProxy _registryProxy;
    
    private const string VmsInstallerFileNamePattern = "VmsInstaller*.exe";
    private const string VmsInstallerRegKey = @"Software\Pritatro Solutions\{f288d9cf-fb38-412a-8a3b-8c26194a6a51}";
    private const string VmsInstallerParentPath = @"C:\Program Files\Galrarel\";

    public PathsAndLiteralsService(IRegistryProxy registryProxy)
    {
        _registryProxy = registryProxy;
    }
    
    public string InstallerLauncherFolderName => "Galrarel Unity Software Manager";

    public string VmsInstallationManagerProcessName => "VmsInstallationManager";
    
    public string FullVmsInstallerPath
    {
        get
        {
            // Takes the first VmsInstaller*.exe in the archive folder; Directory.GetFiles does not
            // define the order among several matches, throws if the folder is missing, and no
            // match throws InvalidOperationException.
            return Directory.GetFiles(FullArchiveFolderPath, VmsInstallerFileNamePattern).FirstOrDefault() 
                   ?? throw new InvalidOperationException("Unable to find the binary file for Vms Installer.");    
        }
    }

    public string DefaultInstallationDirectory
    {
        get
        {
            // ProgramW6432 holds the 64-bit Program Files folder even in a 32-bit process, where
            // SpecialFolder.ProgramFiles would give the x86 folder; the fallback covers an unset
            // or empty variable.
            string? programFilesX64Path = Environment.GetEnvironmentVariable("ProgramW6432");
            if (string.IsNullOrEmpty(programFilesX64Path))
            {
                programFilesX64Path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            }
            return Path.Combine(programFilesX64Path, DefaultInstallationFolder);
        }
    }
    
    public string DefaultDownloadDirectory => DefaultDownloadFolder;
    
    public string EndOfConfig => ";!@InstallEnd@!";
    
    /// <summary>
    /// Environment.ProcessPath is tried first and the main module's file name second; only when
    /// both are null does it throw.
    /// </summary>
    public string FullInstallerLauncherPath => 
        Environment.ProcessPath ?? Process.GetCurrentProcess().MainModule?.FileName ??
        throw new InvalidOperationException("Unable to find installer launcher exe.");
    
    private string VmsInstallerInstallLocation 
    {
        get
        {
            // Reads InstallLocation from the current user's registry hive; a null result falls
            // through to the fixed default. Example: with no value, the result is C:\Program
            // Files\Galrarel\Galrarel Unity Software Manager\UI.
            if (_registryProxy.GetValue<string>(
                    IRegistryProxy.Root.CurrentUser, VmsInstallerRegKey, "InstallLocation") is {} installLocation)
            {
                return Path.Combine(installLocation, "UI");
            }

            return Path.Combine(VmsInstallerParentPath, InstallerLauncherFolderName, "UI");
        }
    }

    private static string CreateEulaPath(string baseDirectory, string cultureExtension)
    {
        // Example: culture extension en-US gives <base>\Localization\EULA\License.en-US.html.
        return Path.Combine(baseDirectory, "Localization", "EULA", $"{EulaFileName}.{cultureExtension}.{EulaFileExtension}");
    }

    public string GetInstalledEulaPath(string cultureExtension)
    {
        return CreateEulaPath(VmsInstallerInstallLocation, cultureExtension);
    }

    public string GetRelativeLocalEulaPath(string cultureExtension)
    {
        // Based on the process's current working directory, which need not be the executable's
        // folder.
        return CreateEulaPath(Environment.CurrentDirectory, cultureExtension);
    }
    
    public string FullInstallationManagerPath => Path.Combine(VmsInstallerInstallLocation, InstallationManagerName);

    /// <summary>
    /// The archive file and the archive folder sit side by side under
    /// CommonApplicationData\Pritatro Solutions.
    /// </summary>
    public string FullArchivePath => Path.Combine(CommonAppData, PritatroFolderName, ArchiveFileName);
    
    public string FullArchiveFolderPath => Path.Combine(CommonAppData, PritatroFolderName, ArchiveFolderName);
    
    public string PritatroFolderPath => Path.Combine(CommonAppData, PritatroFolderName);

    public string PelravelLogsFolder => LogsFolder;
}
