/*
 * Checks an install path and returns either an empty string when it passes or a localized message
 * from Resources when it fails, setting ExitCodes.ExitCode for most failures. ValidatePath runs
 * its checks in a fixed order and stops at the first failure. It calls IsDriveValid for the drive
 * and DriveUtils for the removable-media and write checks. Exceptions are caught and reported as
 * an invalid path instead of propagating. CheckFilenameValid is a separate test for a single file
 * name.
 */
using System;
using System.IO;
using System.Linq;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Localization;
using UniversalInstaller.Common;

namespace IxvaTro.InstallationManager.PathValidation
{
    public static class PathValidator
    {
        /// <summary>
        /// Only these six characters are rejected up front. ':', '\' and '/' are not in the set, so
        /// drive roots and separators pass, and other bad input is left to the later checks.
        /// </summary>
        private static readonly char[] InvalidPathCharacters =
        {
            '\"',
            '|',
            '<',
            '>',
            '?',
            '*'
        };

        /// <summary>
        /// Performs validation on a path where the disk drive and folder have to exist on disk.
        /// </summary>
        /// <param name="path">Path to validate.</param>
        /// <param name="allowRemovable">True to allow removable devices</param>
        /// <param name="requireWritable">True to require that the current user can write to the path</param>
        /// <returns>Empty string if the path is valid else an error message.</returns>
        public static string ValidatePath(string path, bool allowRemovable = false, bool requireWritable = true)
        {
            try
            {
                // Null or empty input skips every check and reaches the InvalidPath return at the
                // end of the method.
                if (!string.IsNullOrEmpty(path))
                {
                    // Trimming comes before every check, so whitespace-only input becomes "" and
                    // fails the rooted test with InvalidRootInPath rather than taking the
                    // null-or-empty branch.
                    path = path.Trim();
                    var pos = path.IndexOfAny(InvalidPathCharacters);
                    if (pos != -1)
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("The path {Path} contains the one or more invalid characters starting at index [{Index}]",
                                path,
                                pos);
                        ExitCodes.ExitCode = ExitCode.InvalidCharactersInPath;
                        return Resources.InvalidCharsInPath;
                    }

                    // A relative path such as "Program Files\App" is rejected here, before any
                    // drive lookup.
                    var rooted = Path.IsPathRooted(path);
                    if (!rooted)
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("The path {Path} does not contain a root", path);
                        ExitCodes.ExitCode = ExitCode.InvalidRootInPath;
                        return Resources.InvalidRootInPath;
                    }

                    // IsDriveValid sets the exit code itself. Its message is null when the drive
                    // exists but is not ready, so the generic InvalidPath text is returned in that
                    // case.
                    if (!IsDriveValid(path, out var validationMessage))
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("The drive for path {Path} is invalid.", path);
                        return validationMessage ?? Resources.InvalidPath;
                    }
                    
                    // Any character above 127 fails; for example "C:\Café" is rejected because 'é'
                    // is 233.
                    if (DoesPathContainNonEnglishCharacters(path))
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("The path {Path} contains non-english characters", path);
                        ExitCodes.ExitCode = ExitCode.PathContainsNonEnglishCharacters;
                        return Resources.PathCannotContainAnyNonEnglishCharacters;
                    }

                    // Skipped entirely when allowRemovable is true.
                    if (!allowRemovable && DriveUtils.IsPathOnRemovableDrive(path))
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("The path {Path} is on a removable drive", path);
                        ExitCodes.ExitCode = ExitCode.PathContainsRemovableDrive;
                        return Resources.RemovableDriveTooltipMessage;
                    }

                    //Make sure the path isn't too short
                    try
                    {
                        // The result is discarded; a path the framework cannot normalise throws
                        // here into the catch below and yields InvalidPath.
                        Path.GetFullPath(path);

                        //ensure the path is not too short
                        if (path.Length < 3)
                        {
                            VmsLogger.Logger(typeof(PathValidator))
                                .Error(
                                    "The path {Path} is too short.  The first three characters should be something like C:\\",
                                    path);
                            ExitCodes.ExitCode = ExitCode.InvalidPath;
                            return Resources.InvalidPath;
                        }

                        // Only a backslash counts in the first three characters: "C:\Data" passes,
                        // while "C:/Data" and "C:Data" are rejected here.
                        if (!path.Substring(0, 3).Contains('\\', StringComparison.Ordinal))
                        {
                            VmsLogger.Logger(typeof(PathValidator))
                                .Error(
                                    "The path {Path} root drive does not contain a forward or back slash character.",
                                    path);
                            ExitCodes.ExitCode = ExitCode.InvalidPath;
                            return Resources.InvalidPath;
                        }

                        //Make sure this isn't a file
                        if (File.Exists(path))
                        {
                            // An existing directory, or a path that does not exist yet, passes
                            // this step; only an existing file is refused.
                            VmsLogger.Logger(typeof(PathValidator))
                                .Error("The path {Path} is an existing file.", path);
                            ExitCodes.ExitCode = ExitCode.FileExistsInPath;
                            return Resources.FileExistsErrorText;
                        }

                        // Skipped when requireWritable is false; otherwise this is the last check
                        // before success.
                        if (requireWritable && !DriveUtils.IsDirectoryUserWritable(path))
                        {
                            VmsLogger.Logger(typeof(PathValidator))
                                .Error("The current user does not have permission to write to path {Path}.", path);
                            ExitCodes.ExitCode = ExitCode.PathNotWritable;
                            return Resources.PathNotWritableErrorText;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers exceptions from GetFullPath and from the file and permission
                        // checks inside this block.
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error(ex, "Invalid path");
                        ExitCodes.ExitCode = ExitCode.InvalidPath;
                        return Resources.InvalidPath;
                    }

                    VmsLogger.Logger(typeof(PathValidator))
                        .Information("SUCCESS : Returning an empty message.");
                    //The control expects a message to be returned when
                    //path fails validation (pass OR fail) - but not use
                    //exceptions.  The visible message is set from within
                    //this method appropriately.
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown by the earlier checks, such as the DriveUtils
                // removable-drive test, and maps it to InvalidPath.
                VmsLogger.Logger(typeof(PathValidator))
                    .Error(ex, "Unexpected error");
                ExitCodes.ExitCode = ExitCode.InvalidPath;
                return Resources.InvalidPath;
            }

            // Reached only for null or empty input, since every branch inside the if returns.
            VmsLogger.Logger(typeof(PathValidator))
                .Error("The path is either null or empty.");
            ExitCodes.ExitCode = ExitCode.InvalidPath;
            return Resources.InvalidPath;
        }

        /// <summary>
        /// Returns true when filename has none of the platform's invalid file-name characters, so
        /// on Windows any directory separator makes it false. An empty string passes, and null
        /// throws NullReferenceException inside the lambda.
        /// </summary>
        public static bool CheckFilenameValid(string filename)
        {
            var invalidFileNameChars = Path.GetInvalidFileNameChars();
            return !invalidFileNameChars.Any(invalidChar =>
                filename.Contains(invalidChar, StringComparison.Ordinal));
        }

        /// <summary>
        /// Returns true only for a drive that is neither a network drive nor not ready. For a drive
        /// that is not ready, error stays null, while network, missing-drive and other failures set
        /// both error and ExitCodes.ExitCode.
        /// </summary>
        public static bool IsDriveValid(string path, out string? error)
        {
            error = null;
            try
            {
                var driveInfo = DriveUtils.GetDriveInfoFromPath(path);
                VmsLogger.Logger(typeof(PathValidator))
                    .Information("Attempting to check if drive is a network mapped drive.");
                if (driveInfo.DriveType == DriveType.Network)
                {
                    VmsLogger.Logger(typeof(PathValidator))
                        .Error("Drive is network mapped and should not be allowed.");
                    error = Resources.InvalidNetworkMappedDriveInPath;
                    ExitCodes.ExitCode = ExitCode.PathContainsMappedDrive;
                    return false;
                }

                VmsLogger.Logger(typeof(PathValidator))
                    .Information("Drive is ready: {Ready}", driveInfo.IsReady);
                if (!driveInfo.IsReady)
                {
                    // A drive that is not ready still sets an exit code but leaves error null for
                    // the caller to fill in.
                    ExitCodes.ExitCode = ExitCode.InvalidPath;
                }

                return driveInfo.IsReady;
            }
            catch (DriveNotFoundException ex)
            {
                error = Resources.DriveCannotBeFound;
                ExitCodes.ExitCode = ExitCode.PathContainsNonExistentDrive;
                VmsLogger.Logger(typeof(PathValidator)).Error(ex, "Drive not found!");
            }
            catch (Exception ex)
            {
                // An ArgumentException for a root starting with two backslashes, as in
                // \\server\share\app, gets the same network-drive rejection as a mapped drive
                // letter. Any other exception becomes InvalidPath.
                if (ex is ArgumentException)
                {
                    if (Path.GetPathRoot(path)?.StartsWith(@"\\", StringComparison.Ordinal) == true)
                    {
                        VmsLogger.Logger(typeof(PathValidator))
                            .Error("Drive is network mapped and should not be allowed.");
                        error = Resources.InvalidNetworkMappedDriveInPath;
                        ExitCodes.ExitCode = ExitCode.PathContainsMappedDrive;
                        return false;
                    }
                }

                VmsLogger.Logger(typeof(PathValidator)).Error(ex, "Invalid path!");
                ExitCodes.ExitCode = ExitCode.InvalidPath;
                error = Resources.InvalidPath;
            }

            // Reached after the DriveNotFoundException branch or the generic invalid-path branch.
            return false;
        }

        private static bool DoesPathContainNonEnglishCharacters(string path)
        {
            // Compares UTF-16 code units, so any accented letter, symbol or either half of a
            // surrogate pair counts as non-English.
            return path.Any(c => c > 127);
        }
    }
}
