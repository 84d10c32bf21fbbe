/*
 * Static helpers that sort drives by type and free space and test whether a directory can be
 * written to. IsDirectoryUserWritable creates any missing folders and writes a throwaway file that
 * deletes itself on close. It then deletes the topmost folder it created, so the probe leaves the
 * disk as it found it.
 */
using System;
using System.IO;
using System.Linq;

namespace IxvaTro.InstallationManager.PathValidation;

public static class DriveUtils
{
    public static DriveInfo FindInstallDriveCandidate()
    {
        static bool SelectCriteria(DriveInfo d) => d.IsReady && !IsRemovableDrive(d);

        // Ready, non-removable drives are ranked by free space, largest first; First throws
        // InvalidOperationException when no drive qualifies.
        return GetValidDrives().Where(SelectCriteria).OrderByDescending(d => d.AvailableFreeSpace).First();
    }

    public static bool IsSystemDrive(DriveInfo drive)
    {
        var sys = Path.GetPathRoot(Environment.SystemDirectory);
        return sys is not null && drive is not null && sys.Equals(drive.Name, StringComparison.OrdinalIgnoreCase);
    }

    public static bool IsSupportedDriveType(DriveInfo drive)
    {
        return drive?.DriveType is DriveType.Fixed or DriveType.Network or DriveType.Removable;
    }

    public static bool IsRemovableDrive(DriveInfo drive)
    {
        // Any type other than Fixed counts as removable, and so does a null drive, since null
        // never equals Fixed. A Fixed drive also counts when the cache reports it as an external
        // disk.
        return drive?.DriveType != DriveType.Fixed || LogicalDriveCache.IsExternalDiskDrive(drive);
    }

    public static bool IsPathOnRemovableDrive(string path) => IsRemovableDrive(GetDriveInfoFromPath(path));

    public static DriveInfo GetDriveInfoFromPath(string path)
    {
        return new DriveInfo(Path.GetPathRoot(path) ?? throw new DriveNotFoundException("Unrooted path"));
    }
    
    public static DriveInfo[] GetValidDrives() => DriveInfo.GetDrives().Where(drive => drive.IsReady).ToArray();

    // return first created directory
    private static string CreateSubdirectories(string path)
    {
        var directory = new DirectoryInfo(path);

        if (directory.Exists)
            return string.Empty;

        // Walks up to the highest missing ancestor. For C:\a\b\c where only C:\a exists, this
        // stops at C:\a\b, which is returned so the caller deletes only what was created here.
        while (directory.Parent?.Exists == false)
            directory = directory.Parent;

        Directory.CreateDirectory(path);

        return directory.FullName;
    }

    public static bool IsDirectoryUserWritable(string  path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }

        if (File.Exists(path))
        {
            throw new ArgumentException("Invalid directory path. File exists.");
        }

        var result = false;
        var newDirPath = string.Empty;

        try
        {
            newDirPath = CreateSubdirectories(path);

            File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose).Close();

            result = true;
        }
        catch
        {
            // ignored
        }
        finally
        {
            if (!string.IsNullOrEmpty(newDirPath))
                Directory.Delete(newDirPath, recursive: true);
        }

        return result;
    }
}
