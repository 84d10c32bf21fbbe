/*
 * Answers whether a drive is external by caching a flag for each drive, keyed by drive name and
 * total size. IsExternalDiskDrive looks up that key and, on a miss, calls Refresh. Refresh
 * rebuilds both immutable dictionaries: first DriveInfos from the ready drives, then the flag map,
 * by walking each WMI disk drive to its partitions and logical disks. The order matters because
 * the walk only yields drives it finds in DriveInfos. Any exception is logged and the drive is
 * reported as not external.
 */
using IxvaTro.Common.Logging;
using System.Collections.Immutable;
using System.IO;
using System.Management;

namespace IxvaTro.InstallationManager.PathValidation;

/// <summary>
/// Some helper methods to determine if a drive is external.
/// </summary>
internal static class LogicalDriveCache
{
  private static ImmutableDictionary<string, DriveInfo> DriveInfos = ImmutableDictionary<string, DriveInfo>.Empty;
  /// <summary>
  /// The key pairs the sanitized name with TotalSize, so a drive letter reused by a disk of a
  /// different size misses the cache and forces a rescan.
  /// </summary>
  private static ImmutableDictionary<Tuple<string, long>, bool> LogicalDrivesExternal = ImmutableDictionary<Tuple<string, long>, bool>.Empty;

  public static bool IsExternalDiskDrive(DriveInfo driveInfo)
  {
    try
    {
      // If cache missing get the logical disks info to see if external.
      var t = MakeDriveInfoTuple(driveInfo);
      // A miss triggers a full WMI rescan. A drive still absent afterwards, such as one that is
      // not ready, yields false, and every later call for it rescans again.
      if (!LogicalDrivesExternal.ContainsKey(t))
      {
        Refresh();
      }

      return LogicalDrivesExternal.ContainsKey(t) && LogicalDrivesExternal[t];

    }
    catch (Exception exception)
    {
      VmsLogger.Logger(typeof(LogicalDriveCache)).Information(exception, "Error getting info for disk drive: {DriveName}", driveInfo.Name);
      return false;
    }
  }
  private static void Refresh()
  {
    // First reload DriveInfos.
    DriveInfos = DriveInfo.GetDrives().Where(p => p.IsReady).ToImmutableDictionary(
    p => SanitizeDriveName(p.Name),
    p => p);

    // The map is replaced as a whole rather than merged, so drives that have gone away drop out of
    // the cache.
    LogicalDrivesExternal = GetLogicalExternalDrives().ToImmutableDictionary(
    p => Tuple.Create<string, long>(p.Item1, p.Item2),
    q => q.Item3);

    // This is a lazy iterator: the WMI queries run while ToImmutableDictionary enumerates it, and
    // each searcher is disposed as the walk leaves its using block.
    static IEnumerable<(string, long, bool)> GetLogicalExternalDrives()
    {
      // Get drive DeviceID, mediatype and interface information
      using (var moSearchDiskDrives = new ManagementObjectSearcher("select DeviceID, MediaType,InterfaceType from Win32_DiskDrive"))
      {
        foreach (var moDisk in moSearchDiskDrives.Get().OfType<ManagementObject>())
        {
          using (var moSearchLogicalForDisk = new ManagementObjectSearcher(string.Format(System.Globalization.CultureInfo.InvariantCulture, "associators of {{Win32_DiskDrive.DeviceID='{0}'}} where AssocClass = Win32_DiskDriveToDiskPartition", moDisk["DeviceID"])))
          {
            foreach (ManagementObject moPart in moSearchLogicalForDisk.Get().OfType<ManagementObject>())
            {
              using (var moSearchLogicalPartitions = new ManagementObjectSearcher(string.Format(System.Globalization.CultureInfo.InvariantCulture, "associators of {{Win32_DiskPartition.DeviceID='{0}'}} where AssocClass= Win32_LogicalDiskToPartition", moPart["DeviceID"])))
              {
                foreach (ManagementObject moLogical in moSearchLogicalPartitions.Get().OfType<ManagementObject>())
                {
                  // Move to get "DeviceID" that can be used to lookup DriveInfo.
                  using (var moSearchDrivesByName = new ManagementObjectSearcher(string.Format(System.Globalization.CultureInfo.InvariantCulture, "select DeviceID from Win32_LogicalDisk where Name = '{0}'", moLogical["Name"])))
                  {
                    if (moSearchDrivesByName.Get().OfType<ManagementObject>().FirstOrDefault() is ManagementObject moLogicalDrive)
                    {
                      // A logical disk DeviceID such as "C:" lowercases to "c:", the same key
                      // SanitizeDriveName builds from DriveInfo's "C:\".
                      var driveName = moLogicalDrive["DeviceID"]?.ToString()?.ToLowerInvariant();

                      var mediaType = moDisk["MediaType"]?.ToString()?.ToLowerInvariant();
                      var interfaceType = moDisk["InterfaceType"]?.ToString()?.ToLowerInvariant();
                      if (driveName != null && DriveInfos.TryGetValue(driveName, out var driveInfo))
                      {
                        // The flag is true only when MediaType is present and either contains
                        // "external" or InterfaceType contains "usb". A null MediaType gives false
                        // even for a USB interface.
                        var isExternal = (mediaType != null) && (mediaType.Contains("external", StringComparison.OrdinalIgnoreCase) || (interfaceType?.Contains("usb", StringComparison.OrdinalIgnoreCase) ?? false));
                        // The key is built through MakeDriveInfoTuple, the same way
                        // IsExternalDiskDrive builds its lookup key.
                        var (driveName2, totalSize) = LogicalDriveCache.MakeDriveInfoTuple(driveInfo);
                        yield return (driveName2, totalSize, isExternal);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
  }

  private static Tuple<string, long> MakeDriveInfoTuple(DriveInfo driveInfo)
  {
    return new Tuple<string, long>(SanitizeDriveName(driveInfo.Name), driveInfo.TotalSize);
  }

  /// <summary>
  /// Removes the trailing backslash and converts to lower case.
  /// </summary>
  private static string SanitizeDriveName(string driveName)
  {
    // Example: "C:\" has its trailing backslash trimmed to "C:" and is then lowercased to "c:".
    return driveName.TrimEnd('\\').ToLowerInvariant();
  }
}
