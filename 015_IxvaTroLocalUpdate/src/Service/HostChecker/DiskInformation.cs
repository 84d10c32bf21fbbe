using System.Net.Mime;

using Ardalis.GuardClauses;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate.Core;

namespace IxvaTro.LocalUpdate.Service.HostChecker;

/// <summary>
/// Registered as a singleton, so the installation disk is resolved only once, at construction.
/// </summary>
[Component(typeof(IDiskInformation), ComponentLifetime.Singleton)]
public class DiskInformation : IDiskInformation
{
    private readonly DriveInfo? installationDisk;

    /// <inheritdoc />
    public long? InstallationDiskFree => installationDisk?.AvailableFreeSpace;

    /// <inheritdoc />
    public string? InstallationDiskName => installationDisk?.Name;

    public DiskInformation(RuntimeConfig runtimeConfig)
    {
        Guard.Against.Null(runtimeConfig, nameof(runtimeConfig));

        // Failure is logged, not thrown. Both disk properties then stay null, which makes
        // HostRequirementsChecker skip its disk-space check.
        try
        {
            installationDisk = GetDisk(runtimeConfig.ExeDirectory);

            this.Logger().Information("Determined installation disk: {DiskName}", installationDisk.Name);
        }
        catch (Exception ex)
        {
            this.Logger().Error(ex, "Failed to retrieve installation disk information.");
        }
    }

    /// <summary>
    ///     Returns <see cref="DriveInfo"/> for given path.
    /// </summary>
    /// <param name="path"> Path, whose root drive should be returned. </param>
    public static DriveInfo GetDisk(string path)
    {
        // Only ready drives with a non-zero size are candidates. They are keyed by Name, so a path
        // root must match that string exactly; a mount point mounted twice (e.g. /dev/shm in a
        // container) keeps its last, visible mount.
        var drives = DriveInfo.GetDrives()
            .Where(d => d.IsReady && d.TotalSize > 0)
            .GroupBy(d => d.Name)
            .ToDictionary(g => g.Key, g => g.Last());

        var dir = ResolveLinksIfAny(new DirectoryInfo(path));

        // Throws if link resolution yields no directory or a non-rooted path, since a root is
        // needed to match a drive.
        if (dir == null || !Path.IsPathRooted(dir.ToString()))
        {
            throw new ArgumentException($"Unexpected directory '{dir}' resolved from '{path}'.");
        }

        // Figure out the root of the path.
        // On Windows, it always returns root drive of the path. So e.g. for a given 'c:\my\file', c:\ is returned.
        // On Unix, it returns the lowest parent directory of the path. If the path is a link, the link is resolved. As a result, mount point, that contains given path may be returned.
        //          e.g., if /var/www is symlink to /mnt/data/www, /mnt/data will be returned in the for of DriveInfo that contains total size, free space, etc.
        // Here, we are interested in the storage, that is used to let the user know, whether they can continue with the installation or not.
        if (OperatingSystem.IsWindows())
        {
            // Throws KeyNotFoundException when the root is not among the ready drives.
            return drives[dir.Root.ToString()];
        }

        // Either return the matching parent directory or fail with an exception.
        for (var parent = dir; parent != null; parent = parent.Parent)
        {
            // Walks upward from the resolved directory, so the deepest matching mount point wins.
            // Example: with /mnt and /mnt/data both mounted, /mnt/data/www matches /mnt/data.
            if (drives.TryGetValue(parent.ToString(), out var drive))
            {
                return drive;
            }
        }

        throw new AggregateException($"Failed to find valid drive for path '{dir}'.");
    }

    /// <summary>
    /// Resolves only the nearest ancestor that is a link, or the directory itself, following
    /// chained links to the final target. With no link, the original path is returned unchanged.
    /// </summary>
    private static DirectoryInfo? ResolveLinksIfAny(DirectoryInfo path)
    {
        // Go to the first ancestor that is a symlink.
        // This is needed because otherwise the LinkTarget has not a path root.
        var parent = path;
        while (parent.Parent != null && parent.LinkTarget == null)
        {
            parent = parent.Parent;
        }

        return parent.LinkTarget != null ? parent.ResolveLinkTarget(returnFinalTarget: true) as DirectoryInfo : path;
    }
}
