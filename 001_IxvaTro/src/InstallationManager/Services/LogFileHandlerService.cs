/*
 * Copies log files from a logs folder tree into a freshly recreated folder under a caller-chosen
 * directory, keeping the subfolder layout. It returns false when the target directory is missing,
 * when the validator reports problems with that path, or when the folder name is null or rejected.
 * Once those checks pass it returns true, even if the source folder does not exist and nothing is
 * copied or created.
 */
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.PathValidation;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using UniversalInstaller.Common.Interfaces;
using System.Linq;

namespace InstallationManager.Services
{
    public class LogFileHandlerService : ILogFileHandlerService
    {
        private readonly IPathsAndLiteralsService pathsAndLiteralsService;
        private readonly IFileSystem fileSystem;
        private static readonly string[] LogFileExtensions = { ".log", ".bootstrap" };

        public LogFileHandlerService(IPathsAndLiteralsService pathsAndLiteralsService, IFileSystem fileSystem)
        {
            this.pathsAndLiteralsService = Guard.Against.Null(pathsAndLiteralsService);
            this.fileSystem = Guard.Against.Null(fileSystem);
        }

        public bool SaveLogFiles(string directoryPath, string logFolderName)
        {
            // GetDirectoryName drops the last segment of the configured logs path. The copy root
            // is therefore the folder that contains it, or the folder itself when the value ends
            // in a separator.
            string sourcePath = this.fileSystem.Path.GetFullPath(Path.GetDirectoryName(this.pathsAndLiteralsService.PelravelLogsFolder));

            if (!this.fileSystem.Directory.Exists(directoryPath))
            {
                return false;
            }

            // Check for invalid characters
            if (!PathValidator.ValidatePath(directoryPath, false, true).IsNullOrEmpty())
            {
                return false;
            }

            if (logFolderName == null || !PathValidator.CheckFilenameValid(logFolderName))
            {
                return false;
            }

            string destinationPath = this.fileSystem.Path.GetFullPath(this.fileSystem.Path.Combine(directoryPath, logFolderName));

            if (this.fileSystem.Directory.Exists(sourcePath))
            {
                if (this.fileSystem.Directory.Exists(destinationPath))
                {
                    // Any earlier copy is removed recursively first, so each save starts empty and
                    // the later File.Copy calls, which do not overwrite, cannot collide.
                    this.fileSystem.Directory.Delete(destinationPath, true);
                }

                this.fileSystem.Directory.CreateDirectory(destinationPath);

                IEnumerable<string> sourceFiles = this.fileSystem.Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories)
                    .Where(file => LogFileExtensions.Any(extension => file.Contains(extension, StringComparison.OrdinalIgnoreCase)));

                foreach (string sourceFile in sourceFiles)
                {
                    string destination = this.fileSystem.Path.Combine(destinationPath, this.fileSystem.Path.GetRelativePath(sourcePath, sourceFile));
                    string fullDestination = this.fileSystem.Path.GetFullPath(destination);
                    this.fileSystem.Directory.CreateDirectory(this.fileSystem.Path.GetDirectoryName(fullDestination));
                    this.fileSystem.File.Copy(sourceFile, fullDestination);
                }
            }

            return true;
        }
    }
}
