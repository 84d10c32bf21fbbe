/*
 * Checks an installation path and returns an empty string when it passes, or a localized error
 * text from Resources for the first check that fails. ValidatePath trims the path and runs its
 * checks in a fixed order: forbidden characters, rooted form, drive state via IsDriveValid,
 * ASCII-only content, removable drive, resolvability, length and separator, no existing file, and
 * writability. Each rejection is logged. Exceptions raised inside the checks map to the generic
 * invalid-path text.
 */
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Localization;
using System.IO;

namespace IxvaTro.InstallationManager.PathValidation
{
  public static class PathValidator
  {
    /// <summary>
    /// Colon and backslash are absent from this set, so drive-rooted paths like C:\dir pass this
    /// check. IndexOfAny reports only the first forbidden character found.
    /// </summary>
    private static readonly char[] InvalidPathCharacters = { '"', '|', '<', '>', '?', '*' };

    /// <summary>
    /// Validates the path to ensure it is valid and usable for installation.
    /// </summary>
    /// <returns> Empty string if path is valid. Otherwise error text. </returns>
    public static string ValidatePath(string path, bool allowRemovable = false, bool requireWritable = true)
    {
      try
      {
        // Null or empty input skips to the final InvalidPath return. A whitespace-only string
        // passes this test, trims to empty, and then fails the rooted check.
        if (!string.IsNullOrEmpty(path))
        {
          // Remove white space from both ends of string before doing checks against path.
          path = path.Trim();

          var indexOfInvalidChar = path.IndexOfAny(InvalidPathCharacters);
          if (indexOfInvalidChar != -1)
          {
            VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} contains the one or more invalid characters starting at index [{Index}]", path, indexOfInvalidChar);
            return Resources.InvalidCharsInPath;
          }

          if (!Path.IsPathRooted(path))
          {
            VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} does not contain a root", path);
            return Resources.InvalidRootInPath;
          }

          // error stays null when the drive exists but is not ready, so the generic invalid-path
          // text is used in that case.
          if (!IsDriveValid(path, out var error))
          {
            VmsLogger.Logger(typeof(PathValidator)).Information("The drive for path {Path} is invalid.", path);
            return error ?? Resources.InvalidPath;
          }

          if (DoesPathContainNonEnglishCharacters(path))
          {
            VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} contains non-english characters", path);
            return Resources.PathCannotContainAnyNonEnglishCharacters;
          }

          if (!allowRemovable && DriveUtils.IsPathOnRemovableDrive(path))
          {
            VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} is on a removable drive", path);
            return Resources.RemovableDriveTooltipMessage;
          }

          try
          {
            // Expects the drive to exist in order to validate the path.  If a drive does not exist
            // this call will fail with an exception.
            Path.GetFullPath(path);

            // "C:" counts as rooted and resolves against that drive's current directory, so it
            // reaches this point and is rejected for having fewer than three characters.
            if (path.Length < 3)
            {
              VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} is too short.  The first three characters should be something like C:\\", path);
              return Resources.InvalidPath;
            }

            // Only a backslash among the first three characters passes. "C:foo" is rooted but
            // drive-relative; its prefix "C:f" has no backslash, so it is rejected.
            if (!path.Substring(0, 3).Contains('\\', StringComparison.Ordinal))
            {
              VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} root drive does not contain a forward or back slash character.", path);
              return Resources.InvalidPath;
            }

            // An existing directory is accepted. Only a path naming an existing file fails here.
            if (File.Exists(path))
            {
              VmsLogger.Logger(typeof(PathValidator)).Information("The path {Path} is an existing file.", path);
              return Resources.FileExistsErrorText;
            }

            // The writability probe runs only after every earlier check has passed, and only when
            // requireWritable is set.
            if (requireWritable && !DriveUtils.IsDirectoryUserWritable(path))
            {
              VmsLogger.Logger(typeof(PathValidator)).Information("The current user does not have permission to write to path {Path}.", path);
              return Resources.PathNotWritableErrorText;
            }
          }
          catch (Exception e)
          {
            // Exceptions from GetFullPath or the later probes produce the generic invalid-path
            // text.
            VmsLogger.Logger(typeof(PathValidator)).Information(e, "Invalid path");
            return Resources.InvalidPath;
          }

          VmsLogger.Logger(typeof(PathValidator)).Information("SUCCESS : Returning an empty message.");
          return string.Empty;
        }
      }
      catch (Exception e)
      {
        VmsLogger.Logger(typeof(PathValidator)).Information(e, "ERROR: Unexpected error");
        return Resources.InvalidPath;
      }

      VmsLogger.Logger(typeof(PathValidator)).Information("ERROR : The path is either null or empty.");
      return Resources.InvalidPath;
    }

    public static bool CheckFilenameValid(string filename)
    {
      // Each of the platform's invalid file-name characters is tested ordinally. An empty name
      // returns true, and a null name throws.
      return !Path.GetInvalidFileNameChars().Any(invalidChar => filename.Contains(invalidChar, StringComparison.Ordinal));
    }

    /// <summary>
    /// Returns true if a drive from the given path is available (locked, missing, unavailable)
    /// </summary>
    public static bool IsDriveValid(string path, out string? error)
    {
      // Returns false with error set for a network drive, a missing drive or any other failure.
      // Otherwise it returns the drive's IsReady flag and leaves error null.
      error = null;
      try
      {
        var driveInfo = DriveUtils.GetDriveInfoFromPath(path);
        VmsLogger.Logger(typeof(PathValidator)).Information("Attempting to check if drive is a network mapped drive.");
        if (driveInfo.DriveType == DriveType.Network)
        {
          VmsLogger.Logger(typeof(PathValidator)).Information("Drive is network mapped and should not be allowed.");
          error = Resources.InvalidNetworkMappedDriveInPath;
          return false;
        }

        VmsLogger.Logger(typeof(PathValidator)).Information("Drive is ready: {Ready}", driveInfo.IsReady);
        return driveInfo.IsReady;
      }
      catch (DriveNotFoundException e)
      {
        error = Resources.DriveCannotBeFound;
        VmsLogger.Logger(typeof(PathValidator)).Information(e, "Drive not found!");
        return false;
      }
      catch (Exception e)
      {
        // When the drive lookup throws ArgumentException and the root begins with two backslashes,
        // as in a UNC path like \\server\share, the path is reported as a network location rather
        // than as generally invalid.
        if (e is ArgumentException && Path.GetPathRoot(path)?.StartsWith(@"\\", StringComparison.Ordinal) == true)
        {
          VmsLogger.Logger(typeof(PathValidator)).Information("Drive is network mapped and should not be allowed.");
          error = Resources.InvalidNetworkMappedDriveInPath;
          return false;
        }
        VmsLogger.Logger(typeof(PathValidator)).Information(e, "Invalid path!");
        error = Resources.InvalidPath;
        return false;
      }
    }


    /// <summary>
    /// Returns true if the given path contains non English characters
    /// </summary>
    private static bool DoesPathContainNonEnglishCharacters(string path)
    {
      // Any character above 127 (outside 7-bit ASCII) counts. For example, "C:\Progrämme" fails on
      // 'ä', whose value is 228.
      return path.Any(c => c > 127);
    }
  }
}
