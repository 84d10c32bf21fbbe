/*
 * Helpers that inspect drives and directories when choosing and validating an install location.
 * The drive checks read DriveInfo. The writability check creates any missing folders, writes a
 * probe file that is deleted on close, and then removes the folders it created.
 */
using System.IO.Abstractions;
using IxvaTro.Common.Enumerables;

namespace IxvaTro.InstallationManager.PathValidation;

public static class DriveUtils
{
    public static DriveInfo FindInstallDriveCandidate() 
    {
        // Picks the ready, fixed, non-external drive with the most free space; First throws
        // InvalidOperationException when no drive qualifies.
        return GetValidDrives().Where(d => d.IsReady && !IsRemovableDrive(d)).OrderByDescending(d => d.AvailableFreeSpace).First();
    }

    public static bool IsSystemDrive(DriveInfo drive)
    {
        // If the system directory is under C:\Windows, the root is "C:\", and it matches a
        // DriveInfo named "c:\" because case is ignored.
        string? systemDriveRoot = Path.GetPathRoot(Environment.SystemDirectory);
        return systemDriveRoot != null && drive != null && systemDriveRoot.Equals(drive.Name, StringComparison.OrdinalIgnoreCase);
    }

    public static bool IsSupportedDriveType(DriveInfo? drive)
    {
        DriveType? driveType = drive?.DriveType;
        return driveType is DriveType.Removable or DriveType.Fixed or DriveType.Network;
    }

    public static bool IsRemovableDrive(DriveInfo? drive)
    {
        // A null drive gives a null DriveType, which is not Fixed, so null counts as removable; a
        // fixed drive also counts when the cache reports it as an external disk.
        return drive?.DriveType != DriveType.Fixed ||
            LogicalDriveCache.IsExternalDiskDrive(drive);
    }

    public static bool IsPathOnRemovableDrive(string path) => IsRemovableDrive(GetDriveInfoFromPath(path));

    public static DriveInfo GetDriveInfoFromPath(string path) => new(Path.GetPathRoot(path)
        ?? throw new DriveNotFoundException("Unrooted path"));

    public static DriveInfo[] GetValidDrives()
    {
        return DriveInfo.GetDrives().ToArray().Where(drive => drive.IsReady).ToArray();
    }

    private static string CreateSubdirectories(string path)
    {
        DirectoryInfo directory = new(path);
        if (directory.Exists)
        {
            return string.Empty;
        }

        // Walks up to the highest missing ancestor so the caller can delete exactly the folders
        // this call creates; an empty return means nothing was created.
        while (directory.Parent?.Exists == false)
        {
            directory = directory.Parent;
        }

        Directory.CreateDirectory(path);
        return directory.FullName;
    }

    public static bool IsDirectoryUserWritable(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }

        if (File.Exists(path))
        {
            throw new ArgumentException("Invalid directory path. File exists.");
        }

        bool success = false;
        string temporarilyCreatedPath = string.Empty;
        try
        {
            temporarilyCreatedPath = CreateSubdirectories(path);
            /*
             * All it's doing is seeing if we can create a file, which can be immediately deleted.
             */
            using (File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
            {
            }

            success = true;
        }
        catch
        {
        }
        finally
        {
            if (!string.IsNullOrEmpty(temporarilyCreatedPath))
            {
                Directory.Delete(temporarilyCreatedPath, recursive: true);
            }
        }

        return success;
    }
}
