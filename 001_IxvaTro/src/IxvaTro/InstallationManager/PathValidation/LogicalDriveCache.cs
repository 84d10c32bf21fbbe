/*
 * Answers whether a ready logical drive sits on an external disk, caching WMI results in two
 * immutable dictionaries that are replaced whole on each refresh. IsExternalDiskDrive looks up a
 * key of (lower-cased name without trailing backslash, total size). On a miss it calls Refresh,
 * which first snapshots the ready drives and then walks WMI from each physical disk through its
 * partitions to its logical disks. A drive that WMI cannot match to a ready drive never gets an
 * entry, so every query for it triggers a new scan and returns false.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using IxvaTro.Common.Logging;

namespace IxvaTro.InstallationManager.PathValidation
{
    internal static class LogicalDriveCache
    {
        /// <summary>
        ///     Key = Drive name, Value = DriveInfo
        /// </summary>
        private static ImmutableDictionary<string, DriveInfo> DriveInfos = ImmutableDictionary.Create<string, DriveInfo>();

        /// <summary>
        /// (Drive name, total size) => whether the drive is external
        /// </summary>
        private static ImmutableDictionary<Tuple<string, long>, bool> LogicalDrivesExternal =
            ImmutableDictionary.Create<Tuple<string, long>, bool>();

        public static bool IsExternalDiskDrive(DriveInfo driveInfo)
        {
            try
            {
                // Size is part of the key, so different media mounted under the same letter (E:\
                // going from 16 GB to 32 GB) misses the cache and forces a rescan. TotalSize can
                // throw for a drive that is not ready; the catch below turns that into false.
                var item = MakeDriveInfoTuple(driveInfo);

                if (!LogicalDrivesExternal.ContainsKey(item))
                {
                    Refresh();
                }

                // A key still missing after Refresh means WMI matched no ready drive, which is
                // reported as not external.
                return LogicalDrivesExternal.ContainsKey(item) && LogicalDrivesExternal[item];
            }
            catch (Exception ex)
            {
                // Failures, including a duplicate key thrown by ToImmutableDictionary during
                // Refresh, are logged at Information level and answered with false rather than
                // rethrown.
                VmsLogger.Logger(typeof(LogicalDriveCache))
                    .Information(ex, "Error getting info for disk drive: {DriveName}", driveInfo.Name);
                return false;
            }
        }

        private static void Refresh()
        {
            // DriveInfos must be rebuilt first because GetLogicalExternalDrives looks each WMI
            // disk up in it, and ToImmutableDictionary on the next line is what runs that lazy
            // iterator. Keys use SanitizeDriveName, so "C:\" becomes "c:" to match the lower-cased
            // WMI DeviceID.
            DriveInfos = DriveInfo.GetDrives().Where(p => p.IsReady).ToImmutableDictionary(p => SanitizeDriveName(p.Name));
            LogicalDrivesExternal = GetLogicalExternalDrives()
                .ToImmutableDictionary(p => Tuple.Create(p.logicalName, p.size), q => q.isExternal);
        }

        /// <summary>
        /// Uses three nested association queries: physical disk to partitions, partition to logical
        /// disks, then logical disk by Name to read its DeviceID. Each searcher is disposed when
        /// its loop iteration ends.
        /// </summary>
        private static IEnumerable<(string logicalName, long size, bool isExternal)> GetLogicalExternalDrives()
        {
            using var diskDriveSearcher = new ManagementObjectSearcher("select DeviceID, MediaType,InterfaceType from Win32_DiskDrive");

            foreach (var diskDrive in diskDriveSearcher.Get().OfType<ManagementObject>())
            {
                using var partitionSearcher =
                    new ManagementObjectSearcher(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "associators of {{Win32_DiskDrive.DeviceID='{0}'}} where AssocClass = Win32_DiskDriveToDiskPartition",
                            diskDrive["DeviceID"]));
                foreach (var managementObject in partitionSearcher.Get().OfType<ManagementObject>())
                {
                    using var searcher =
                        new ManagementObjectSearcher(
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "associators of {{Win32_DiskPartition.DeviceID='{0}'}} where AssocClass= Win32_LogicalDiskToPartition",
                                managementObject["DeviceID"]));
                    foreach (var partition in searcher.Get().OfType<ManagementObject>())
                    {
                        using var logicalDiskSearcher = new ManagementObjectSearcher(string.Format(CultureInfo.InvariantCulture,
                            "select DeviceID from Win32_LogicalDisk where Name = '{0}'",
                            partition["Name"]));

                        var logicalDisk = logicalDiskSearcher.Get().OfType<ManagementObject>().FirstOrDefault();
                        if (logicalDisk is null)
                        {
                            continue;
                        }

                        var logicalDiskId = logicalDisk["DeviceID"]?.ToString()?.ToLowerInvariant();
                        var mediaType = diskDrive["MediaType"]?.ToString()?.ToLowerInvariant();
                        var interfaceType = diskDrive["InterfaceType"]?.ToString()?.ToLowerInvariant();
                        // Logical disks absent from the ready-drive snapshot are skipped, so they
                        // never enter the external map.
                        if (logicalDiskId is null ||
                            !DriveInfos.TryGetValue(logicalDiskId, out var drive)) continue;

                        // MediaType must be present for either test to count. A USB disk with no
                        // MediaType is reported as not external, while a MediaType containing
                        // "external" is enough on any interface.
                        var isExternal = mediaType != null &&
                                         (mediaType.Contains("external", StringComparison.OrdinalIgnoreCase) ||
                                          interfaceType?.Contains("usb", StringComparison.OrdinalIgnoreCase) == true);
                        // The key comes from the DriveInfo rather than from WMI, so its name and
                        // size format matches what IsExternalDiskDrive looks up.
                        var (logicalName, size) = MakeDriveInfoTuple(drive);
                        yield return (logicalName, size, isExternal);
                    }
                }
            }
        }

        private static Tuple<string, long> MakeDriveInfoTuple(DriveInfo driveInfo)
        {
            return Tuple.Create(SanitizeDriveName(driveInfo.Name), driveInfo.TotalSize);
        }

        private static string SanitizeDriveName(string driveName)
        {
            return driveName.TrimEnd('\\').ToLowerInvariant();
        }
    }
}
