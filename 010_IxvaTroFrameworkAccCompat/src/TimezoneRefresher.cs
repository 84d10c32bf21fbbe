/*
 * On Windows, clears TimeZoneInfo's cached data every minute on the given scheduler. On Linux,
 * StartAsync reads the zone name from /etc/timezone, if that file exists, and points a fixed
 * symlink at the matching zoneinfo file. It then clears the cache and watches /etc/timezone
 * through a polling file provider, and each change repeats the refresh.
 */
using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.FileProviders;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Retry;
using Polly;

namespace IxvaTro.Framework.AccCompat;

/// <summary>
/// Hosted component that detects changes made to time zone and will clear the TimeZoneInfo cache when a change is detected.
/// </summary>
public sealed class TimezoneRefresher : IHostedComponent, IDisposable
{
    private const string EtcFolderPath = "/etc";
    private const string TimezoneFilename = "timezone";
    private const string MiddleSymLink = "/home/vmsnext/localtime";
    private readonly IDisposable scheduler;
    private readonly PhysicalFileProvider etcFolder;
    /// <summary>
    /// Wraps the file reads and link replacement so that transient IO errors are retried up to 10
    /// times.
    /// </summary>
    private readonly IoRetryPolicy ioRetryPolicy = new IoRetryPolicy(retryCount: 10);

    public TimezoneRefresher(IScheduler scheduler)
    {
        if (OperatingSystem.IsWindows())
        {
            this.scheduler = Scheduler.SchedulePeriodic(scheduler, TimeSpan.FromMinutes(1), TimeZoneInfo.ClearCachedData);
        }
        else if (OperatingSystem.IsLinux())
        {
            // In polling mode, the provider detects changes by checking file timestamps
            // periodically rather than through OS notifications.
            this.etcFolder = new PhysicalFileProvider(EtcFolderPath)
            {
                UsePollingFileWatcher = true,
                UseActivePolling = true,
            };
        }
    }

    /// <inheritdoc />
    public Task StartAsync(CancellationToken token)
    {
        // If the file is missing at startup, no refresh runs and no watch is registered, so later
        // changes are not detected.
        if (OperatingSystem.IsLinux() && File.Exists($"{EtcFolderPath}/{TimezoneFilename}"))
        {
            RefreshLinuxTimezone(null);
        }

        return Task.CompletedTask;
    }

    private void WatchForTimezoneChanges()
    {
        // Retries registration once per second with an effectively unlimited count until Watch
        // succeeds.
        RetryHelper.RetryOnException(int.MaxValue, TimeSpan.FromSeconds(1), () =>
        {
            etcFolder.Watch(TimezoneFilename).RegisterChangeCallback(RefreshLinuxTimezone, null);
        });
    }

    private void RefreshLinuxTimezone(object state)
    {
        this.LogInformation("Detected timezone change.");
        this.ioRetryPolicy.Policy.Execute(() =>
        {
            string timezone = File.ReadAllText($"{EtcFolderPath}/{TimezoneFilename}").Trim();
            if (string.IsNullOrEmpty(timezone))
            {
                // An empty or whitespace-only file falls back to UTC.
                timezone = "Etc/UTC";
            }

            string linkTarget = $"/usr/share/zoneinfo/{timezone}";
            if (File.Exists(linkTarget))
            {
                if (File.Exists(MiddleSymLink))
                {
                    // The existing link is removed first because CreateSymbolicLink fails when the
                    // path already exists.
                    File.Delete(MiddleSymLink);
                }

                File.CreateSymbolicLink(MiddleSymLink, linkTarget);
                // Clearing the cache makes TimeZoneInfo.Local resolve again on its next use.
                TimeZoneInfo.ClearCachedData();
                this.LogDebug("Cleared timezone cache.");
            }
            else
            {
                this.LogError("Timezone [{Timezone}] does not exist in this system. Could not refresh timezone.", timezone);
            }
        });
        // A change token fires its callback only once, so the watch is registered again after
        // every refresh.
        WatchForTimezoneChanges();
    }

    /// <inheritdoc />
    public void Dispose()
    {
        // Only one of these is created, depending on the OS, and both stay null elsewhere.
        scheduler?.Dispose();
        etcFolder?.Dispose();
    }
}
