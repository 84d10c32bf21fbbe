/*
 * Contract for saving log files given a directory and a folder name, reporting the outcome as a
 * bool.
 */
namespace InstallationManager.Interfaces;

public interface ILogFileHandlerService
{
    bool SaveLogFiles(string directoryPath, string logFolderName);
}
