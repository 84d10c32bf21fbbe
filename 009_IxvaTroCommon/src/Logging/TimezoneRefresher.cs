/*
 * Keeps the process's local time zone in step with the host. On Windows, a periodic schedule
 * clears the .NET time zone cache every minute. On Linux, StartAsync runs a first refresh: it
 * reads the zone name from /etc/timezone, links MiddleSymLink to the matching zoneinfo file and
 * clears the cache. Each refresh then arms a one-shot watch whose callback repeats the refresh.
 * Dispose releases whichever resource the constructor created.
 */
using System.Reactive.Concurrency;
using Microsoft.Extensions.FileProviders;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Retry;
using Polly;

namespace IxvaTro.Common.Logging;

public sealed class TimezoneRefresher : IHostedComponent
{
    private const string EtcFolderPath = "/etc";
    private const string TimezoneFilename = "timezone";

    private readonly IDisposable scheduler;
    private readonly PhysicalFileProvider etcFolder;
    private readonly IoRetryPolicy ioRetryPolicy = new(10);

    public TimezoneRefresher(IScheduler scheduler)
    {
        switch (OperatingSystem.IsWindows())
        {
            case true:
                // The returned subscription is kept so Dispose can stop the one-minute timer.
                this.scheduler = Scheduler.SchedulePeriodic(scheduler, TimeSpan.FromMinutes(1), TimeZoneInfo.ClearCachedData);
                break;
            case false when OperatingSystem.IsLinux():
                // Polling detects edits to /etc by periodic checks. On other platforms neither
                // field is set.
                etcFolder = new PhysicalFileProvider(EtcFolderPath)
                {
                    UsePollingFileWatcher = true,
                    UseActivePolling = true
                };
                break;
        }
    }

    public Task StartAsync( CancellationToken token )
    {
        if (OperatingSystem.IsLinux() && File.Exists($"{EtcFolderPath}/{TimezoneFilename}"))
        {
            RefreshLinuxTimezone(null);
        }

        return Task.CompletedTask;
    }

    private const string MiddleSymLink = "/home/vmsnext/localtime";

    private void WatchForTimezoneChanges()
    {
        RetryHelper.RetryOnException( int.MaxValue, TimeSpan.FromSeconds( 1 ), () =>
        {
            // A provider change token fires only once, so every refresh must register a new
            // callback.
            etcFolder
                .Watch(TimezoneFilename)
                .RegisterChangeCallback(RefreshLinuxTimezone, null);
        } );
    }

    private void RefreshLinuxTimezone( object? state )
    {
        VmsLogger.Logger(this).Information("Detected timezone change.");

        ioRetryPolicy.Policy.Execute(() =>
        {
            string timezone = File.ReadAllText($"{EtcFolderPath}/{TimezoneFilename}").Trim();

            if (string.IsNullOrEmpty(timezone))
            {
                // An empty or whitespace-only file falls back to UTC.
                timezone = "Etc/UTC";
            }

            string localtimePath = $"/usr/share/zoneinfo/{timezone}";
            if (File.Exists(localtimePath))
            {
                // File.CreateSymbolicLink throws if the path already exists, so the old link is
                // removed first.
                if (File.Exists(MiddleSymLink))
                {
                    File.Delete(MiddleSymLink);
                }

                File.CreateSymbolicLink(MiddleSymLink, localtimePath);
                // Forces TimeZoneInfo.Local to be rebuilt on its next use.
                TimeZoneInfo.ClearCachedData();

                VmsLogger.Logger(this).Debug($"Cleared timezone cache.");
            }
            else
            {
                VmsLogger.Logger(this).Error("Timezone [{Timezone}] does not exist in this system. Could not refresh timezone.", timezone);
            }
        });

        // Re-arms the watch after every refresh, including the first one from StartAsync.
        WatchForTimezoneChanges();
    }

    public void Dispose()
    {
        scheduler?.Dispose();
        etcFolder?.Dispose();
    }

  }
